/*
 * Drives Player with typed frames and checks the fields it prints: camera position, forward
 * direction, cursor lock state and the plane's up vector, plus the settings applied on start.
 */
using UnityEngine;
using Xunit;

public class PlayerTests
{
    [Fact]
    public void WakeAndStart()
    {
        new Player();
        // With targetFrameRate at 144, the stub's Time.deltaTime is 1/144.
        Assert.Equal((0, 144, CursorLockMode.Locked, false), (QualitySettings.vSyncCount, Application.targetFrameRate, Cursor.lockState, Cursor.visible));
    }

    [Fact]
    public void MouseLookYawsAboutWorldUpAndStopsPitchAtStraightUp()
    {
        Player player = new Player();
        Assert.Contains("(0.38, 0.42, 0.82)", player.Frame("5 5"));
        player.Frame("-5 100");
        Assert.Contains("(0.00, 0.91, 0.42)", player.Frame("0 -5"));
    }

    [Theory]
    [InlineData("W", "(0.00, 0.65, -9.40)")]
    [InlineData("S", "(0.00, 1.35, -10.60)")]
    [InlineData("D", "(0.70, 1.00, -10.00)")]
    [InlineData("A", "(-0.70, 1.00, -10.00)")]
    [InlineData("Space", "(0.00, 1.70, -10.00)")]
    [InlineData("LeftShift", "(0.00, 0.30, -10.00)")]
    public void FlyingWhilePitchedDown(string key, string position)
    {
        Player player = new Player();
        player.Frame("0 -6");
        // The expected positions move about 0.7 per frame: for W, (0, -0.35, 0.60) has length
        // sqrt(0.4825) ≈ 0.69.
        Assert.StartsWith(position, player.Frame("0 0 " + key));
    }

    [Fact]
    public void EscapeFreesTheCursorUntilALeftClick()
    {
        Player player = new Player();
        player.Frame("0 0 Escape");
        Assert.Equal((CursorLockMode.None, true), (Cursor.lockState, Cursor.visible));
        // Escape held since the last frame is no new press, so the cursor stays free; the expected
        // output shows that neither the mouse nor W moved the camera.
        Assert.StartsWith("(0.00, 1.00, -10.00) (0.00, 0.00, 1.00) None", player.Frame("5 5 W Escape"));
        player.Frame("0 0 Escape Mouse0");
        Assert.StartsWith("(0.00, 1.00, -9.30) (0.00, 0.00, 1.00) Locked", player.Frame("0 0 W Escape"));
        Assert.False(Cursor.visible);
    }

    [Fact]
    public void PlaneFacesTheMovedCamera()
    {
        Player player = new Player();
        Assert.EndsWith("(0.07, 0.10, -0.99)", player.Frame("0 0 D"));
    }
}
