namespace ObreRo
{
    public partial class RepairCopyfile : DispatcherProgress
    {
    }
}
