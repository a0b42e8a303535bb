namespace XTract.Model
{
    /// <summary>
    /// Parameterless signal that the set of refresh-list buttons has changed; handlers must re-read
    /// current state themselves, since nothing is passed.
    /// </summary>
    public delegate void NotifyButtonRefreshListChange();

    public delegate void NotifyRefreshMachineList();

    /// <summary>
    /// This delegate is called to notice the app that a previous operation goes wrong
    /// and some resources need to be freed.
    /// </summary>
    /// <param name="_err">int with the error code generated internaly.</param>
    public delegate void ErrorOnConnection(uint _err);

    public delegate void ErrorLabelDelegate();

    public delegate void ErrorLabelBrowseDelegate();

    public delegate void ErrorRestoreLabelDelegate();

    /// <summary>
    /// Carries no arguments, so the subscriber decides what backup to start from its own state.
    /// </summary>
    public delegate void ToStartBackupDelegate();

    /// <summary>
    /// Notice a modification of the target directory paths.
    /// </summary>
    public delegate void TargetDirDelegate();

    /// <summary>
    /// Notice a modification of the live bit check property
    /// </summary>
    public delegate void LiveBitChangeDelegate();

    /// <summary>
    /// Signals a change of format without naming the new value.
    /// </summary>
    public delegate void FormatDelegate();
}
