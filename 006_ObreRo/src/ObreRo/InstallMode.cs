namespace ObreRo
{
    /// <summary>What the program is doing: a new install, a repair of an installed product, or its removal.</summary>
    public enum InstallMode
    {
        Install,
        Repair,
        UnInstall
    }
}
