/// <summary>
/// One table row; only its first column, the ability id, is read.
/// </summary>
public class EmpowerCollectionItem {

    public int EmpowerAbilityId;

    public void Read(CsvReaderAdapter reader, int line) {
        EmpowerAbilityId = reader.GetInt(line, 0);
    }
}
