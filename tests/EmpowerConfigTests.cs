/*
 * Checks that each of the three Empower tables, read from one temp CSV, keeps one item per id and
 * returns null for an unknown id. It also checks that DisplayBase reports finishing once for each
 * start.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EmpowerConfigTests
{
    internal static string WriteCsv(string content)
    {
        // Returns the path of a new temp file holding the content; EventTests uses it too.
        string path = Path.GetTempFileName();
        File.WriteAllText(path, content);
        return path;
    }

    /// <summary>A repeated id 1, and a second column that no item reads.</summary>
    private static readonly string Table = WriteCsv("1,a\n2,b\n1,c\n");

    [Fact]
    public void CollectionTableKeysRowsById()
    {
        EmpowerCollectionConfig config = EmpowerCollectionConfig.Instance;
        config.Init(Table);
        // The third row repeats id 1 and adds no item, so the list holds 1, then 2.
        Assert.Equal(new[] { 1, 2 }, config.GetItemList().Select(item => item.EmpowerAbilityId));
        Assert.Equal(2, config.GetItem(2).EmpowerAbilityId);
        // An id with no row gives null rather than throwing.
        Assert.Null(config.GetItem(9));
    }

    [Fact]
    public void SlotTableKeysRowsById()
    {
        EmpowerSlotConfig config = EmpowerSlotConfig.Instance;
        config.Init(Table);
        Assert.Equal(new[] { 1, 2 }, config.GetItemList().Select(item => item.SlotId));
        Assert.Equal(2, config.GetItem(2).SlotId);
        Assert.Null(config.GetItem(9));
    }

    [Fact]
    public void UITableKeysRowsById()
    {
        EmpowerUIConfig config = EmpowerUIConfig.Instance;
        config.Init(Table);
        Assert.Equal(new[] { 1, 2 }, config.GetItemList().Select(item => item.EmpowerAbilityId));
        Assert.Equal(2, config.GetItem(2).EmpowerAbilityId);
        Assert.Null(config.GetItem(9));
    }

    [Fact]
    public void DisplayBaseReportsFinishedOncePerStart()
    {
        int fired = 0;
        DisplayBase step = new DisplayBase { OnFinished = () => fired++ };
        // Setting true twice and then calling Start leaves one report. Start clears the flag, so
        // the next true adds a second report.
        step.IsFinished = true;
        step.IsFinished = true;
        step.Start();
        Assert.False(step.IsFinished);
        Assert.Equal(1, fired);
        step.IsFinished = true;
        Assert.Equal(2, fired);
    }
}
