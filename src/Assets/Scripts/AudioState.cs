//音乐和音效的开关状态
public enum AudioState
{
    /// <summary>
    /// Background music plays at volume 0.5 in this state, and at 0 otherwise.
    /// </summary>
    turnOn,
    turnOff
}
