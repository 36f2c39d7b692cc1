/*
 * Plays an empty session first so the shared singletons exist, then checks cross-level state. The
 * restart and next-level events clear flags and counters set by hand on the animation controller.
 * The review state reaches stored prefs once it is switched on. Every MonoBehaviour type in the
 * game assembly has a source file of the same name.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameStateTests
{
    [Fact]
    public void RestartPutsTheSharedStateBackToItsDefaults()
    {
        Game.Play("");
        AnimationContro.Instance.clickTV = true;
        AnimationContro.Instance.clickBigNumber = 7;
        AnimationContro.Instance.GUIActive = true;
        // The flags are set by hand rather than through play, so what follows shows only what the
        // restart handler resets.
        GameEventManager.TriggerRestartGame();
        Assert.False(AnimationContro.Instance.clickTV);
        Assert.Equal(0, AnimationContro.Instance.clickBigNumber);
        Assert.False(AnimationContro.Instance.GUIActive);
    }

    [Fact]
    public void NextLevelStartsWithoutTheLastLevelsFlags()
    {
        Game.Play("");
        AnimationContro.Instance.clickWire = true;
        AnimationContro.Instance.overAnimation = true;
        GameEventManager.TriggerNextLevelGame();
        Assert.False(AnimationContro.Instance.clickWire);
        Assert.False(AnimationContro.Instance.overAnimation);
    }

    [Fact]
    public void ReviewStateIsStoredOnceTurnedOn()
    {
        // Stored prefs are deleted first, so Off is the fresh default rather than a value left by
        // an earlier test.
        Game.ForgetPrefs();
        Game.Play("");
        Assert.Equal(ReviewState.Off, PlayerPrefsController.Instance.reviewState);
        // Two toggles starting from Off must end on On. The stored int is read back through
        // PlayerPrefs rather than from the controller field.
        PlayerPrefsController.Instance.ChangeReviewState();
        PlayerPrefsController.Instance.ChangeReviewState();
        Assert.Equal((int)ReviewState.On, PlayerPrefs.GetInt("Game_ReviewState"));
    }

    // Unity attaches a behaviour to an object only when its file bears the class's name.
    [Fact]
    public void EveryBehaviourIsInAFileOfItsName()
    {
        // Walks four folders up from the test binary's folder to reach the src tree, so this
        // depends on the build output layout.
        string src = Path.Combine(AppContext.BaseDirectory, "../../../../src");
        // Only bare file names are kept, so a matching file in any subfolder counts.
        var files = Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories).Select(Path.GetFileNameWithoutExtension).ToHashSet();
        // GUIManager serves only to reach the game assembly; IsSubclassOf also matches indirect
        // subclasses of MonoBehaviour.
        var behaviours = typeof(GUIManager).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))).Select(t => t.Name);
        Assert.DoesNotContain(behaviours, name => !files.Contains(name));
    }
}
