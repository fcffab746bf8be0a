/*
 * Holds one objective's data fields, plus overridable Init and Update hooks and an OnFinished
 * callback for subclasses.
 */
using System;

public class ObjectiveBase
{
    public int ObjId { get; set; }
    public bool IsMainObj { get; set; }
    public int TimeExp { get; set; }
    public EObjectiveType ObjType { get; set; }
    public int ObjValue { get; set; }
    public int NextObj { get; set; }
    public string PicName { get; set; }
    public string LocObj { get; set; }
    public string LocDetail { get; set; }
    public string LocDetailTitle { get; set; }

    public EObjectiveType ObjectiveType;
    public Action OnFinished;

    /// <summary>
    /// Both hooks are empty here, so subclasses needing setup or update work must override them.
    /// </summary>
    public virtual void Init() { }

    public virtual void Update() { }
}
