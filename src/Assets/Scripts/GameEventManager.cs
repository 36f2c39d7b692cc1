/*
 * Holds static parameterless delegates for start, restart and next-level events that components
 * subscribe to, and each Trigger method invokes its delegate only when it has subscribers.
 */
using UnityEngine;

public class GameEventManager
{
    public delegate void GameEvent();
    public static GameEvent StartGame;
    public static GameEvent NextLevelGame;
    public static GameEvent ReStartGame;

    public static void TriggerStartGame()
    {
        if (StartGame != null)
        {
            StartGame();
        }
    }
    
    public static void TriggerRestartGame()
    {
        if(ReStartGame != null)
        {
            ReStartGame();
        }
    }
    
    public static void TriggerNextLevelGame()
    {
        if(NextLevelGame != null)
        {
            NextLevelGame();
        }
    }
}
