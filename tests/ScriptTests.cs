/*
 * Builds the example scene, feeds input lines through Editor.Frame and checks the printed scene
 * for three things: the follower gliding toward a left click, walls turning on right clicks, and
 * timed destructors removing objects.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void LeftClickGlidesFollowerOntoItsPlane()
    {
        Editor.Build();
        // The click gives a ray from (3, 2, -10), so the follower is expected halfway there after
        // one frame and at (3, 2, 0) after nine more.
        Assert.Contains("Follower (1.5, 1, 0)", Editor.Frame("L 300 200"));
        Assert.Contains("Follower (3, 2, 0)", Enumerable.Range(0, 9).Select(i => Editor.Frame("")).ToList().Last());
        Editor.Build();
        // Starting behind the ray origin at z -20, the follower is expected to stay put.
        GameObject.scene[0].transform.position = new(0, 0, -20);
        Assert.Contains("Follower (0, 0, -20)", Editor.Frame("L 300 200"));
    }

    [Fact]
    public void EveryOtherRightClickTurnsWalls()
    {
        Editor.Build();
        var walls = "Wall01 (2, 0, 0) (90, 0, 0) Wall02 (6, 0, 0) (90, 0, 0) Wall03 (1, 0, 0) (90, 0, 0) Wall04 (4, 0, 0) (0, 90, 0) Wall05 (5, 0, 0) (0, 90, 0) Wall06 (3, 0, 0) (90, 0, 0)";
        Assert.Contains(walls, Editor.Frame("R"));
        Assert.Contains(walls, Editor.Frame("R"));
    }

    [Fact]
    public void DestructorsRemoveObjectsAfterTimeOut()
    {
        Editor.Build();
        Assert.Matches("Bomb.*Mine.*Spark", Enumerable.Range(0, 9).Select(i => Editor.Frame("")).ToList().Last());
        var scene = Editor.Frame("");
        Assert.DoesNotMatch("Bomb|Mine|Spark", scene);
        Assert.Contains("Smoke", scene);
    }
}
