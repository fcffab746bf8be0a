using System;
using System.Collections.Generic;

/// <summary>
/// Splits CSV text into lines and each line at commas.
/// </summary>
public class CsvReaderAdapter {

    private List<string[]> m_Lines = new List<string[]>();

    /// <summary>
    /// bHasHeader skips the first line; blank lines are dropped.
    /// </summary>
    public CsvReaderAdapter(string strContent, bool bHasHeader) {
        string[] lines = strContent.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = bHasHeader ? 1 : 0; i < lines.Length; i++) {
            m_Lines.Add(lines[i].Split(','));
        }
    }

    public int BodyLineCount {
        get { return m_Lines.Count; }
    }

    public string GetString(int line, int column) {
        return m_Lines[line][column];
    }

    public int GetInt(int line, int column) {
        return int.Parse(GetString(line, column));
    }
}
