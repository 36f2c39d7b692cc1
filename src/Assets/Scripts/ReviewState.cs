//评价状态
public enum ReviewState
{
    Off,
    On
}
