/*
 * Ten members numbered 0 to 9 in declared order; inserting or reordering members shifts their
 * numbers.
 */
namespace BrabeVel
{
    public enum Upgrade_Status
    {
        APP_WAKEUP,
        APP_VERSION,
        APP_RESET,
        HAND_SHAKE,
        WAIT_READY,
        SEND_PACKET,
        APP_SLEEP,
        STATUS_OK,
        STATUS_ERR,
        STATUS_NONE
    }
}
