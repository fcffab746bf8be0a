/// <summary>
/// One slot row: the first column, read as an int, which throws on text.
/// </summary>
public class EmpowerSlotTableItem {

    public int SlotId;

    public void Read(CsvReaderAdapter reader, int line) {
        SlotId = reader.GetInt(line, 0);
    }
}
