/*
 * Drives the menu scenes through Session's Play and checks the status and active-object lines it
 * prints. Each test reads printed by index: printed[0] is the output before any command, and
 * printed[k] is what the k-th command printed.
 */
using Xunit;
using static Session;

public class MenuTests
{
    [Fact]
    public void SplashOpensTheMenuAfterTenSeconds()
    {
        // A frame is 0.1 s and game time is a decimal. So 99 frames reach 9.9 and the splash is
        // still up. The 100th frame reaches exactly 10, the waiting coroutine resumes, and the
        // scene it asks for is built in that same frame.
        string[] printed = Play("wait 9.9", "wait 0.1");
        Assert.Contains("scene 0 |", printed[1]);
        Assert.Contains("scene 1 |", printed[2]);
    }

    [Fact]
    public void MenuShowsAfterItsIntroAndEscapeAsksBeforeQuitting()
    {
        // Once the menu has loaded, 1.9 s still shows loading without mainmenu, and 0.1 s more
        // shows mainmenu. yes is expected to end the run before a status is printed. Its piece is
        // then only the echoed command, and the trailing no never runs, which gives 8 pieces, not
        // 9.
        string[] printed = Play("wait 10", "wait 1.9", "wait 0.1", "key Escape", "no", "key Escape", "yes", "no");
        Assert.Contains("loading", Active(printed[2]));
        Assert.DoesNotContain("mainmenu", Active(printed[2]));
        Assert.Contains("mainmenu", Active(printed[3]));
        Assert.Contains("quite", Active(printed[4]));
        Assert.DoesNotContain("mainmenu", Active(printed[4]));
        Assert.Contains("mainmenu", Active(printed[5]));
        Assert.DoesNotContain("quite", Active(printed[5]));
        Assert.Equal(8, printed.Length);
        Assert.Equal("yes\n", printed[7]);
    }

    [Fact]
    public void PlayOpensTheSelection()
    {
        Assert.Contains("scene 2 |", Last("wait 10", "play"));
    }

    [Fact]
    public void LinksOpenTheStoreAndThePrivacyPage()
    {
        string[] printed = Play("wait 10", "RateUs", "PrivacyLink");
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.racer", printed[2]);
        Assert.Contains("OpenURL https://privacy.example/privacy-policy/", printed[3]);
    }

    [Fact]
    public void SliderSetsTheVolumeInTheMenuAndTheRace()
    {
        // The race is expected to start at volume 1 even though the menu set 0.3. The race's own
        // slider then sets 0.6.
        string[] printed = Play("wait 10", "slider 0.3", "play", "level1", "wait 5.1", "slider 0.6");
        Assert.Contains("| volume 0.3 |", printed[2]);
        Assert.Contains("| volume 1 |", printed[5]);
        Assert.Contains("| volume 0.6 |", printed[6]);
    }

    [Fact]
    public void SettingsAndControlsPanelsOpenAndClose()
    {
        // wait 2 lets mainmenu show first. Settingpanel and controllerpanel each replace the
        // other. cllosed goes back to the settings, while closed and ok go back to mainmenu.
        string[] printed = Play("wait 10", "wait 2", "Setting", "controler", "cllosed", "closed", "controler", "ok");
        Assert.Contains("Settingpanel", Active(printed[3]));
        Assert.DoesNotContain("mainmenu", Active(printed[3]));
        Assert.Contains("controllerpanel", Active(printed[4]));
        Assert.DoesNotContain("Settingpanel", Active(printed[4]));
        Assert.Contains("Settingpanel", Active(printed[5]));
        Assert.DoesNotContain("controllerpanel", Active(printed[5]));
        Assert.Contains("mainmenu", Active(printed[6]));
        Assert.DoesNotContain("Settingpanel", Active(printed[6]));
        Assert.Contains("mainmenu", Active(printed[8]));
        Assert.DoesNotContain("controllerpanel", Active(printed[8]));
    }

    [Fact]
    public void SoundOnPausesTheListenerAndSoundOffResumesIt()
    {
        string[] printed = Play("wait 10", "sound_on", "sound_off");
        Assert.Contains("| sound paused |", printed[2]);
        Assert.Contains("SoundOff", Active(printed[2]));
        Assert.DoesNotContain("SoundOn", Active(printed[2]));
        Assert.Contains("| sound on |", printed[3]);
        Assert.Contains("SoundOn", Active(printed[3]));
    }

    [Fact]
    public void SteeringChoiceReachesTheRace()
    {
        // The indexes count ToRace("level1") as four commands, so printed[4] is that race's
        // status. steeringmethod is expected to leave the wheel off for the next race, and
        // accelatorMethod to turn it back on.
        string[] printed = Play([.. ToRace("level1"), "menu", "steeringmethod", "play", "level1", "wait 5", "menu", "steeringmethod", "accelatorMethod", "play", "level1", "wait 5"]);
        Assert.Contains("| wheel: True | accelerometer: False", printed[4]);
        Assert.Contains("accelatorButton", Active(printed[6]));
        Assert.Contains("| wheel: False | accelerometer: False", printed[9]);
        Assert.Contains("steeringButton", Active(printed[12]));
        Assert.Contains("| wheel: True | accelerometer: False", printed[15]);
    }
}
