/*
 * Plays events from a three-row table. It checks that each action type runs and that finished
 * actions are dropped. It also checks that a special choice needs and spends its item, follows its
 * groups, and finishes only at the end. xUnit runs the constructor before each test, so the shared
 * tables and panel are rebuilt each time.
 */
using Assets.Script.Localization;
using Assets.Script.Plugin.Models;
using Assets.Script.UI;
using Xunit;

public class EventTests
{
    private readonly Panel_MakeChoice _panel;
    private readonly EventResultCounter _counter = EventResultCounter.Instance;
    /// <summary>
    /// This is the same list in which ActionManager keeps unfinished actions.
    /// </summary>
    private readonly List<ActionBase> _kept = ActionManager.Instance.m_AllActions;

    /// <summary>
    /// Group 1: a choice whose option 1 needs item 1002 and leads to group 2, a choice whose option 1
    /// leads to group 3, an action of type none. Option 2 of both leads to group 9, which is empty.
    /// </summary>
    public EventTests()
    {
        LocalizationManager.Instance.Init(EmpowerConfigTests.WriteCsv("desc,Choose\nyes,Use it\n"));
        LastSurvivorEventManager.Instance.Init(EmpowerConfigTests.WriteCsv(
            "1,evt_first,2,desc|yes|no|2|9|1002|bg\n2,evt_next,2,desc|yes|no|3|9|0|bg\n3,evt_last,0,\n"));
        // Showing with false only creates the panel, hidden, so GetPanel can find it.
        UIManager.Instance.ShowPanel(UIPanelType.MakeChoice, false);
        _panel = (Panel_MakeChoice)UIManager.Instance.GetPanel(UIPanelType.MakeChoice);
    }

    private static bool Execute(EActionType actionType, string args)
    {
        bool finished = false;
        // finished turns true only if the action finishes before Execute returns.
        new RunningEvent(new LastSurviviorEventStatic { ActionType = (int)actionType, ActionArgArr = args.Split('|') }).Execute(_ => finished = true);
        return finished;
    }

    [Fact]
    public void ExecuteActionRunsEachTypeAndKeepsNoFinishedOne()
    {
        Assert.True(Execute(EActionType.eNone, ""));
        // Unknown type 7 never finishes, yet nothing stays kept.
        Assert.False(Execute((EActionType)7, ""));
        Assert.True(Execute(EActionType.eModifyItem, "1003|2"));
        Assert.Equal(2, InventoryManager.Instance.GetItemCount(1003));
        Execute(EActionType.eModifyItem, "1003|-5");
        Assert.Equal(0, InventoryManager.Instance.GetItemCount(1003));
        // +2 and then -5 sum to -3 in the counter, though the stock fell only by 2.
        Assert.Equal(-3, _counter.m_ItemChanges[1003]);
        int food = ResourceManager.Instance.GetRes(4);
        Assert.True(Execute(EActionType.eModifyRes, "4|-3"));
        Assert.Equal(food - 3, ResourceManager.Instance.GetRes(4));
        Assert.Empty(_kept);
    }

    [Fact]
    public void SpecialChoiceUsesItemAndFinishesAfterItsFollowUps()
    {
        int locs = _counter.m_EventLocs.Count;
        bool finished = false;
        RunningEvent first = LastSurvivorEventManager.Instance.SelectEventFromGroup(1);
        first.IsSpecial = true;
        first.Execute(_ => finished = true);
        Assert.True(_panel.gameObject.activeSelf);
        // Texts are looked up by key; "no" has no text, so it shows as it is.
        Assert.Equal(new[] { "Choose", "Use it", "no" }, new[] { _panel.CurrentArg.Description, _panel.CurrentArg.Option1ButtonText, _panel.CurrentArg.Option2ButtonText });
        Assert.Single(_kept);

        // Without item 1002, option 1 is refused and nothing is counted.
        Assert.False(_panel.OnClickOption1());
        Assert.False(_counter.m_ItemChanges.ContainsKey(1002));

        InventoryManager.Instance.AddInventoryItem(1002, 1);
        Assert.True(_panel.OnClickOption1());
        Assert.Equal(0, InventoryManager.Instance.GetItemCount(1002));
        Assert.Equal(-1, _counter.m_ItemChanges[1002]);
        Assert.True(_counter.NeedPopupResult);
        // Option 1 opened group 2's choice, so the first event still waits.
        Assert.False(finished);

        // Group 2's choice needs no item. Its option 1 leads to group 3's none action, which ends
        // the chain at once.
        Assert.True(_panel.OnClickOption1());
        Assert.True(finished);
        // Only the follow-up events' locations are logged, not evt_first's.
        Assert.Equal(new[] { "evt_next", "evt_last" }, _counter.m_EventLocs.Skip(locs));
        Assert.Empty(_kept);
    }

    [Fact]
    public void ChoiceOfAnEmptyGroupFinishesAtOnce()
    {
        bool finished = false;
        LastSurvivorEventManager.Instance.SelectEventFromGroup(1).Execute(_ => finished = true);
        // Group 9 has no rows, so the choice ends with no follow-up.
        Assert.True(_panel.OnClickOption2());
        Assert.True(finished);
        Assert.False(_panel.gameObject.activeSelf);
    }
}
