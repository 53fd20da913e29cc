/*
 * Button states numbered 0 to 4, where STATE_UNUSED is the zero default.
 */
namespace precision.protobuf
{
    public enum ButtonState
    {
        STATE_UNUSED = 0,
        STATE_NORMAL = 1,
        STATE_ALERT = 2,
        STATE_ALARM = 3,
        STATE_FAILURE = 4,
    }
}
