/*
 * Player states; with no explicit values they are numbered 0 to 3 in order.
 */
namespace Avatar
{
    /// <summary>
    /// 播放器状态
    /// </summary>
    public enum PlayStates
    {
        Stopped,
        Paused,
        Playing,
        Stalled
    }
}
