namespace SecureApp
{
    /// <summary>The answer a WPF yes/no dialog leaves in its Result.</summary>
    public enum BDialogResult
    {
        Yes = 0,
        No,
        Cancel,
        OK
    }
}
