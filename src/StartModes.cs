namespace SmartLauncher
{
    /// <summary>
    /// How the launcher was started: with no application (Normal), with an existing application
    /// to update and start (Automated), or as the self-update guardian (SelfUpdate).
    /// </summary>
    public enum StartModes
    {
        Normal,
        Automated,
        SelfUpdate
    }
}
