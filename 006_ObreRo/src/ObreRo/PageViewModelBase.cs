namespace ObreRo
{
    /// <summary>Base of the install wizard's page models: the page's title and whether it lets the wizard go on.</summary>
    public abstract class PageViewModelBase
    {
        public abstract string DisplayName { get; }

        internal abstract bool IsValid();
    }
}
