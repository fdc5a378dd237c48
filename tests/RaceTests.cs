/*
 * Drives races through Session and checks the car part of the status: which car is followed, its
 * pose, which controller is enabled and its body material. It also checks the ad lines printed
 * before a status. Each ad stub is used up when shown and becomes ready again only through its
 * load call. So repeated pauses, completes or fails move on to the next ready ad.
 */
using Xunit;
using static Session;

public class RaceTests
{
    [Fact]
    public void ChosenCarStartsAtTheLevelsPoseAndIsDrivenAndFollowed()
    {
        // BrazilF picks Car2 and paints it Brazil, and level5 sets its pose. Only Car2's
        // controller is enabled.
        Assert.Contains("car: Car2 at (438.5, 36, 465) heading 225.5 | driving: Car2 | body: Brazil |", Last(ToRace("BrazilF", "level5")));
    }

    [Fact]
    public void LastCarsAreDrivenAloneAndKeepTheSceneBody()
    {
        // Car4 and Car5 get no paint, so they keep the Default material that the race scene gives
        // every car.
        Assert.Contains("car: Car4 at (438.5, 36, 465) heading 225.5 | driving: Car4 | body: Default |", Last(ToRace("BrazilF", "ChinaF", "Car4F", "level16")));
        Assert.Contains("car: Car5 at (761, 37, 425) heading 185.5 | driving: Car5 | body: Default |", Last(ToRace("BrazilF", "ChinaF", "Car4F", "Car5F", "level16")));
    }

    [Fact]
    public void TurnsPastZeroWrapAndLevelOneKeepsTheScenePose()
    {
        // Rotate keeps each angle in 0 to 360. For instance, a turn of -235.5 from 0 gives (-235.5
        // % 360 + 360) % 360 = 124.5. Level 1 is expected to leave Car3 at the origin.
        Assert.Contains("car: Car1 at (461, 36.2, 571) heading 124.5 | driving: Car1 | body: America |", Last(ToRace("level2")));
        Assert.Contains("car: Car3 at (0, 0, 0) heading 0 | driving: Car3 | body: China |", Last(ToRace("BrazilF", "ChinaF", "level1")));
    }

    [Fact]
    public void PauseFreezesSilencesAndShowsTheFirstReadyAd()
    {
        // Unity Ads is the first ready ad. Show uses it up and nothing here readies it again, so
        // the second pause falls through to the AppLovin interstitial.
        string[] printed = Play([.. ToRace("level1"), "pause", "resume", "pause"]);
        Assert.Contains("AdMob: banner SmartBanner at TOP_CENTER\nUnity Ads: video\nscene 4 | timeScale 0 | volume 1 | sound paused |", printed[5]);
        Assert.Contains("pausepannel", Active(printed[5]));
        Assert.Contains("AdMob: banner Banner at TOP_LEFT\nscene 4 | timeScale 1 | volume 1 | sound on |", printed[6]);
        Assert.DoesNotContain("pausepannel", Active(printed[6]));
        Assert.Contains("AppLovin: interstitial", printed[7]);
    }

    [Fact]
    public void RestartMenuAndNextLeaveThePausedRace()
    {
        // printed[7] is the restart: the race runs again at timeScale 1 with Car2 back at level
        // 2's pose. printed[9] is menu, and printed[14] is next, which opens the selection.
        string[] printed = Play([.. ToRace("BrazilF", "level2"), "pause", "restart", "pause", "menu", "play", "level2", "wait 5", "touch Complete", "next"]);
        Assert.Contains("scene 4 | timeScale 1 | volume 1 | sound on |", printed[7]);
        Assert.Contains("car: Car2 at (461, 36.2, 571) heading 124.5 |", printed[7]);
        Assert.Contains("scene 1 | timeScale 1 | volume 1 | sound on |", printed[9]);
        Assert.Contains("scene 2 |", printed[14]);
    }

    [Fact]
    public void ControlsPanelSwapsItsButtonsAndOkReturnsToTheGame()
    {
        string[] printed = Play([.. ToRace("level1"), "steeringmethod", "accelatorMethod", "ok"]);
        Assert.Contains("accelatorButton", Active(printed[5]));
        Assert.DoesNotContain("steeringButton", Active(printed[5]));
        Assert.Contains("steeringImg", Active(printed[6]));
        Assert.DoesNotContain("accelatorImg", Active(printed[6]));
        Assert.Contains("gamePlay", Active(printed[7]));
        Assert.DoesNotContain("controllerpanel", Active(printed[7]));
    }

    [Fact]
    public void CoinCountsOnceOtherTagsNotAndTheTotalIsKeptAcrossLevels()
    {
        // A coin adds 1 to the saved mycoins and hides the coin, while a tree changes nothing. A
        // frame after the restart, the level count reads 0 and the total stays 1, so the next coin
        // gives 1 / 2.
        string[] printed = Play([.. ToRace("level1"), "touch coin", "touch tree", "restart", "wait 0.1", "touch coin"]);
        Assert.Contains("| mycoins 1\n", printed[5]);
        Assert.Contains("| coins: 1 / 1 |", printed[5]);
        Assert.DoesNotContain("coin", Active(printed[5]));
        Assert.Contains("| coins: 1 / 1 |", printed[6]);
        Assert.Contains("| coins: 0 / 1 |", printed[8]);
        Assert.Contains("| coins: 1 / 2 |", printed[9]);
    }

    [Fact]
    public void CompleteSlowsTheRaceShowsThePanelAndNeverLowersTheLevels()
    {
        // Completing level 5 saves levels 6, and completing level 2 afterwards leaves it at 6. The
        // second complete shows AppLovin because Unity Ads is already used up.
        string[] printed = Play([.. ToRace("level5"), "touch Complete", "next", "level2", "wait 5", "touch Complete", "touch Complete"]);
        Assert.Contains("Unity Ads: video\nscene 4 | timeScale 0.1 | volume 1 | sound on | levels 6 |", printed[5]);
        Assert.Contains("level_complete", Active(printed[5]));
        Assert.Contains("| levels 6 |", printed[9]);
        Assert.Contains("AppLovin: interstitial\nscene", printed[10]);
    }

    [Fact]
    public void FailShowsThePanelAfterTheFirstReadyAd()
    {
        // Each fail shows the next ready ad in turn. Once the interstitials and the video are used
        // up, only an AdMob banner is left.
        string[] printed = Play([.. ToRace("level1"), "touch fail", "touch fail", "touch fail", "touch fail"]);
        Assert.Contains("Heyzap: interstitial\nscene 4 | timeScale 0.1 |", printed[5]);
        Assert.Contains("level_fail", Active(printed[5]));
        Assert.Contains("Unity Ads: video\nscene", printed[6]);
        Assert.Contains("AppLovin: interstitial\nscene", printed[7]);
        Assert.Contains("AdMob: banner SmartBanner at TOP_CENTER\nscene", printed[8]);
    }
}
