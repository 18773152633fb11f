namespace IxdeRoBATTEUI
{
    /// <summary>What the batch attribute editor's dialog returns to the command.</summary>
    public enum BDialogResult
    {
        none, Cancel, Select, SelectM, Update, UpdateMultiple, UpdateSelected, ExportCSVCSV, ExportCSVMultiple, Zoom, ZoomPrevious
    }

    /// <summary>One attribute of a block reference in a drawing.</summary>
    public class Attribute
    {
        public string attribute_layout_name { get; set; }
        public string attribute_file_name { get; set; }
        public string attribute_block_name { get; set; }
        public string attribute_tag { get; set; }
        public string attribute_value { get; set; }
        public string attribute_prompt { get; set; }
        public string attribute_block_handle { get; set; }
        public bool attribute_block_is_in_model { get; set; }
    }

    /// <summary>A block reference that has attributes.</summary>
    public class BlockReference
    {
        public string block_name { get; set; }
        public string block_handle { get; set; }
    }
}
