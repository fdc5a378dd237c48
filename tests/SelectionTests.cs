/*
 * Checks the car and level selection scene by typing commands into a fresh game process through
 * Session and reading what it printed. Index 0 of the printed array is the startup output and
 * index k is the output after the k-th command, so the two ToSelection commands end at index 2.
 * Active returns the names from the last active line of that output.
 */
using Xunit;
using static Session;

public class SelectionTests
{
    [Fact]
    public void ArrowsChooseACarThatIsKeptWhenTheSceneLoadsAgain()
    {
        // Index 3 follows BrazilF, index 4 follows ChinaF, and index 7 follows the second play,
        // which comes after back and wait 3.9 have reloaded the scene.
        string[] printed = Play([.. ToSelection, "BrazilF", "ChinaF", "back", "wait 3.9", "play"]);
        Assert.Equal(new[] { "ChangeCarColor", "Car2", "OringeDetail", "Next2", "Back1" }, Active(printed[3])[..5]);
        Assert.Equal(new[] { "ChangeCarColor", "Car3", "GreenDetail", "Next3", "Back2" }, Active(printed[4])[..5]);
        Assert.Equal(new[] { "ChangeCarColor", "Car3", "GreenDetail", "Next3", "Back2" }, Active(printed[7])[..5]);
    }

    [Fact]
    public void LastCarsAreKeptWithTheirOwnArrows()
    {
        // Each loop of choosing a car, starting level1, waiting 5 and pressing next returns to
        // selection, so indexes 8 and 12 are the outputs after each next.
        string[] printed = Play([.. ToSelection, "BrazilF", "ChinaF", "Car4F", "level1", "wait 5", "next", "Car5F", "level1", "wait 5", "next"]);
        Assert.Equal(new[] { "ChangeCarColor", "Car4", "GreenDetail", "Next4", "Back3" }, Active(printed[8])[..5]);
        Assert.Equal(new[] { "ChangeCarColor", "Car5", "GreenDetail", "Back4", "Level_selection" }, Active(printed[12])[..5]);
    }

    [Fact]
    public void LevelPanelsSwitch()
    {
        string[] printed = Play([.. ToSelection, "levelselection2", "levelselection1back"]);
        Assert.Contains("levelPanel2", Active(printed[3]));
        Assert.DoesNotContain("levelPanel1", Active(printed[3]));
        Assert.Contains("levelPanel1", Active(printed[4]));
        Assert.DoesNotContain("levelPanel2", Active(printed[4]));
    }

    [Fact]
    public void BackShowsTheInterstitialAndOpensTheMenuAfterFourSeconds()
    {
        // The waits add up to 2.8, 2.9, 3.8 and 3.9 seconds after back, which makes up indexes 4
        // to 7.
        string[] printed = Play([.. ToSelection, "back", "wait 2.8", "wait 0.1", "wait 0.9", "wait 0.1"]);
        Assert.Contains("LoadingPanel", Active(printed[3]));
        Assert.DoesNotContain("AdMob: interstitial", printed[4]);
        Assert.Contains("AdMob: interstitial", printed[5]);
        Assert.Contains("scene 2 |", printed[6]);
        Assert.Contains("scene 1 |", printed[7]);
        // The same back path, taken after finishing a race, must also end in scene 1 with
        // timeScale 1.
        Assert.Contains("scene 1 | timeScale 1 |", Last([.. ToRace("level1"), "touch Complete", "next", "back", "wait 3.9"]));
    }

    [Fact]
    public void LockOverlaysAreHiddenUpToTheStoredLevels()
    {
        // ToRace adds four commands, so index 6 is the output after next.
        string[] printed = Play([.. ToRace("level3"), "touch Complete", "next"]);
        Assert.Contains("| levels 4 |", printed[6]);
        Assert.DoesNotContain("lockimages[2]", Active(printed[6]));
        Assert.Contains("lockimages[3]", Active(printed[6]));
        // Index 2 is the first visit to selection, where the first and last overlays are still
        // shown.
        Assert.Contains("lockimages[18]", Active(printed[2]));
        Assert.Contains("lockimages[0]", Active(printed[2]));
    }

    [Fact]
    public void EveryOverlayIsHiddenOnceTheLastLevelIsFinished()
    {
        string printed = Last([.. ToRace("level20"), "touch Complete", "next"]);
        Assert.Contains("| levels 21 |", printed);
        Assert.DoesNotContain("Exception", printed);
        Assert.DoesNotContain(Active(printed), name => name.StartsWith("lockimages"));
    }

    [Fact]
    public void LoadingOpensTheRaceAfterFiveSeconds()
    {
        // Index 4 is the output 4.9 seconds after level1, and index 5 is the output at 5 seconds.
        string[] printed = Play([.. ToSelection, "level1", "wait 4.9", "wait 0.1"]);
        Assert.Contains("scene 3 |", printed[4]);
        Assert.Contains("scene 4 |", printed[5]);
    }
}
