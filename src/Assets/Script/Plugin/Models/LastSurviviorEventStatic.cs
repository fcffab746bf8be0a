namespace Assets.Script.Plugin.Models
{
    /// <summary>
    /// One row of the event table; the action's args are joined by '|' in the last column.
    /// </summary>
    public class LastSurviviorEventStatic
    {
        public int GroupId;
        public string EventLOC;
        public int ActionType;
        public string[] ActionArgArr;

        public void Read(CsvReaderAdapter reader, int line)
        {
            GroupId = reader.GetInt(line, 0);
            EventLOC = reader.GetString(line, 1);
            ActionType = reader.GetInt(line, 2);
            ActionArgArr = reader.GetString(line, 3).Split('|');
        }
    }
}
