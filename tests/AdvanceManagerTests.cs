/*
 * Checks that AdvanceManager reuses its pooled stage buttons across calls. The test loads the
 * tables and builds a small scene with a plot title label, an inactive button template and a grid.
 * It then calls Init twice, first with five stages and then with three. The pool must keep the
 * five objects from the larger call and show only the first three. Those three must carry their
 * stage names in order and sit under the grid, the plot title must be set, and the grid must be
 * asked to reposition.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class AdvanceManagerTests : GameTest
{
    [Fact]
    public void InitShowsOnePooledButtonPerStageAndHidesTheRest()
    {
        LoadTables();
        ActivityChildAdvancePro activity = Tables.mActivityProList.Values.OfType<ActivityChildAdvancePro>().First();
        ActivityAdvanceElitePro[] stages = activity.mAdvancePro.mActivityAdvanceEliteProList.Values.ToArray();
        // The published tables hold five stages for this activity; the later checks of five pooled
        // objects with three shown rely on this count.
        Assert.Equal(5, stages.Length);

        new GameObject("Plot").AddComponent<PlotManager>().titleLabel = new GameObject("Title").AddComponent<UILabel>();
        GameObject plotBtn2 = new GameObject("PlotBtn2");
        plotBtn2.AddComponent<PlotBtn2Script>();
        // The label is a child of the template because each pooled button's stage name is read
        // with GetComponentInChildren.
        new GameObject("Label").AddComponent<UILabel>().transform.parent = plotBtn2.transform;
        plotBtn2.SetActive(false);
        AdvanceManager panel = new GameObject("Advance").AddComponent<AdvanceManager>();
        panel.plotBtn2 = plotBtn2;
        panel.grid = new GameObject("Grid").AddComponent<UIGrid>();

        panel.Init(ShowData(activity, stages));
        // The second, smaller call is the case under test: surplus buttons from the first call
        // must stay in the pool rather than be destroyed or rebuilt.
        panel.Init(ShowData(activity, stages.Take(3)));

        Assert.Equal(5, panel.mObjPool.Count);
        // Example: the pool holds five buttons and three stages are given, so the first three are
        // active and the last two are hidden.
        Assert.Equal(new[] { true, true, true, false, false }, panel.mObjPool.Select(go => go.activeSelf));
        for (int i = 0; i < 3; i++)
        {
            Assert.Equal(stages[i].mElitePro.tName, panel.mObjPool[i].GetComponentInChildren<UILabel>().text);
            Assert.Same(panel.grid.transform, panel.mObjPool[i].transform.parent);
        }
        Assert.Equal(activity.tName, PlotManager.Instance.titleLabel.text);
        Assert.True(panel.grid.repositionNow);
    }

    /// <summary>
    /// Builds the input Init takes, keyed by each stage's tId; a repeated tId would overwrite the
    /// earlier entry, so the stage count equals the number of distinct ids.
    /// </summary>
    static ActivityAdvanceShowData ShowData(ActivityPro activity, System.Collections.Generic.IEnumerable<ActivityAdvanceElitePro> stages)
    {
        ActivityAdvanceShowData data = new ActivityAdvanceShowData();
        data.mActivityPro = activity;
        foreach (ActivityAdvanceElitePro stage in stages)
        {
            ActivityAdvanceEliteShowData eliteShowData = new ActivityAdvanceEliteShowData();
            eliteShowData.mActivityAdvanceElitePro = stage;
            data.mActivityAdvanceEliteShowData[stage.tId] = eliteShowData;
        }
        return data;
    }
}
