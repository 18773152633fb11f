/*
 * Holds the batch attribute editor's shared static state: base and chosen folders, the LISP file
 * name, two attribute readers supplied as delegates, the dialog's last result, the current block
 * and attribute lists, the drawing files found, and tab indexes to restore. Forms read and write
 * these fields directly instead of passing values to each other.
 */
using System.Collections.Generic;
using System.IO;

namespace IxdeRoBATTEUI
{
    /// <summary>Reads the attributes of a drawing: (full file name, block handle, block name).</summary>
    public delegate List<Attribute> GetAttributesDB(string FullFileName, string block_handle, string rblockName);

    public static partial class GblVal
    {
        public static string baseDirectory = string.Empty;
        public static string lisp_filename = "IxdeRoBATTE_v11.lsp";
        public static string selected_directory = string.Empty;

        public static GetAttributesDB GetAttributesDBdelobj;
        public static GetAttributesDB GetAttributesDBdelobjactive;

        public static BDialogResult frmMain_ixdero_done_dialog = BDialogResult.none;
        public static List<BlockReference> blockReferences = new List<BlockReference>();
        public static List<Attribute> frmMain_Current_Attributes;
        public static List<Attribute> frmMain_Current_Attributesm;
        public static Attribute frmMain_Current_Attribute;
        public static List<FileInfo> Filelist = new List<FileInfo>();

        public static int tab_index_to_restore, tab_index_to_restorem, tab_index_to_restoreMain;
        public static int selected_tab_index, selected_tab_indexm, selected_tab_indexMain;
    }
}
