/*
 * Holds one height choice: shown text, stored value and custom flag.
 */
namespace quavito
{
    public class HeightItem
    {
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool IsCustom { get; set; }
    }
}
