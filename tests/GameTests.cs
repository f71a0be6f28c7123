using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The frame loop's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test runs the example's own scene through the typed commands of the start.</summary>
public class GameTests
{
    public GameTests() => Game.BuildScene();

    static List<GameObject> Named(string name) => FrameLoop.objects.Where(o => o.name == name).ToList();

    static bool[] Panel() => new[] { Game.questions.txt1.enabled, Game.questions.txt2.enabled, Game.questions.txt3.enabled, Game.questions.ths.enabled };

    [Fact]
    public void EachKnownTriggerFillsAndShowsThePanelAndAnotherNameChangesNothing()
    {
        Collider other = new GameObject("Q34").AddComponent<Collider>();
        other.isTrigger = true;
        other.size = new Vector3(4, 4, 4);
        other.transform.position = new Vector3(0, 0, 50);
        Game.Run("go Q34");
        Assert.Equal(new[] { false, false, false, false }, Panel());
        Assert.Null(Game.questions.txt3.text);

        string[] names = new[] { "Intro1", "Intro2", "QTrigger", "Fail" }.Concat(Enumerable.Range(1, 33).Select(i => "Q" + i)).ToArray();
        HashSet<string> shown = new HashSet<string>();
        foreach (string name in names)
        {
            Game.Run("go " + name);
            Assert.True(Game.questions.txt1.enabled && Game.questions.txt3.enabled && Game.questions.ths.enabled, name);
            // Fail follows QTrigger and hides the question text that QTrigger left in txt2.
            Assert.Equal(name != "Fail", Game.questions.txt2.enabled);
            shown.Add(Game.questions.txt3.text);
        }
        Assert.Equal(names.Length, shown.Count);
    }

    [Fact]
    public void PanelStartsHiddenAndOnlyReleasingTheRightButtonHidesIt()
    {
        Game.Run("wait 0");
        Assert.Equal(new[] { false, false, false, false }, Panel());
        Game.Run("go Q5");
        Game.Run("go 0 0 0");
        Game.Run("click left");
        Assert.Equal(new[] { true, true, true, true }, Panel());
        Game.Run("click right");
        Assert.Equal(new[] { false, false, false, false }, Panel());

        // A right click also closes the panel while the player still stands in the trigger.
        Game.Run("go Q5");
        Game.Run("click right");
        Game.Run("wait 0.1");
        Assert.Equal(new[] { false, false, false, false }, Panel());
    }

    [Fact]
    public void LeftClickThrowsOneCopyOfTheRockPrefabAlongTheCamera()
    {
        Game.Run("go 1 2 3");
        Game.Run("look 1 0 0");
        Game.Run("click right");
        Assert.Empty(Named("rock"));

        FrameLoop.Press(0);
        Game.Run("wait 0.06");
        GameObject orb = Assert.Single(Named("rock"));
        Assert.NotSame(Resources.Load("rock"), orb);
        Assert.NotNull(orb.GetComponent<RockDestroy>());
        Assert.Equal(new Vector3(25, 0, 0), orb.GetComponent<Rigidbody>().velocity);
        // It appeared at 3 2 3 and has moved for two of the three frames.
        Assert.Equal(4, orb.transform.position.x, 3);
        Assert.Equal(2, orb.transform.position.y, 3);
        Assert.Equal(3, orb.transform.position.z, 3);
    }

    [Fact]
    public void AnOrbIsRemovedFourSecondsAfterItAppears()
    {
        Game.Run("look 1 0 0");
        Game.Run("click left");
        Game.Run("wait 3.9");
        Assert.Single(Named("rock"));
        Game.Run("wait 0.2");
        Assert.Empty(Named("rock"));
    }

    [Fact]
    public void AnOrbRemovesTheMonsterItTouchesAndLeavesAnythingElse()
    {
        // The first orb flies through the Intro1 trigger at 0 0 -20.
        Game.Run("look 0 0 -1");
        Game.Run("click left");
        Game.Run("wait 1");
        GameObject first = Assert.Single(Named("rock"));
        Assert.Single(Named("Intro1"));

        Game.Run("look 0 0 1");
        Game.Run("click left");
        Game.Run("wait 1");
        Assert.Equal(new[] { first }, Named("rock"));
        Assert.Equal(30, Assert.Single(Named("Monster")).transform.position.z);
    }

    [Fact]
    public void FollowRemovesItsObjectOnceItIsAboveHeight13()
    {
        // The first orb flies level at height 13, above the Monsters.
        Game.Run("go 0 13 0");
        Game.Run("click left");
        GameObject level = Assert.Single(Named("rock"));

        Game.Run("go 0 0 0");
        Game.Run("look 0 1 0");
        Game.Run("click left");
        Game.Run("wait 0.5");
        Assert.Equal(new[] { level }, Named("rock"));
        Assert.Equal(13, level.transform.position.y);
    }
}
