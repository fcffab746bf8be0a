/*
 * Base for a display step that subclasses drive through Start and Update, reporting completion by
 * setting IsFinished.
 */
using System;

public class DisplayBase
{
    private bool m_bIsFinished = false;
    public bool IsFinished { get { return m_bIsFinished; } set {
            // Same-value assignments return early, so OnFinished fires only on a false-to-true
            // change.
            if (m_bIsFinished == value)
                return;
            m_bIsFinished = value;
            if (m_bIsFinished && OnFinished != null)
                OnFinished();
        }
    }

	public DisplayType DisplayType;
    public Action OnFinished;

    public virtual void Start()
    {
        // Writes the field directly, so resetting raises no callback.
        m_bIsFinished = false;
    }

    public virtual void Update()
    {

    }
}
