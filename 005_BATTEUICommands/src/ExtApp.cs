/*
 * Implements a host extension that lets the CBATTE dialogs read, edit, zoom to and export block
 * attribute values in drawings. The LISP entry point c:cbatte runs a loop: it shows a frmMain
 * dialog, reads the result the dialog leaves in GblVal.frmMain_ixdero_done_dialog, and performs
 * that action. Actions go through the helpers below, which collect attributes from model space,
 * layouts, the active document or a drawing file read into a side database, write new values back,
 * or prompt the user to pick blocks. State passes between this code and the form layer only
 * through static GblVal members. Initialize must run first, because it fills GblVal.baseDirectory,
 * which the settings file, the LISP loader and the export scripts all depend on.
 */
#region Namespaces

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;
using System;
using System.Reflection;
using Autodesk.AutoCAD;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using AcWindows = Autodesk.AutoCAD.Windows;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Windows;
using System.IO;
using System.Globalization;
using System.Linq;
using Exception = System.Exception;
using TransactionManager = Autodesk.AutoCAD.DatabaseServices.TransactionManager;
using GblVal = IxdeRoBATTEUI.GblVal;

#endregion

namespace BATTEUICommands
{
    #region IxdeRo specific commtns

    /// <summary>
    /// The host creates this class as its extension application, so Initialize runs once when the
    /// assembly loads. The class holds no instance fields. Every method opens the active document
    /// or a file afresh, and anything that must outlive one call is kept in GblVal.
    /// </summary>
    public class ExtApp : IExtensionApplication
    {
        /// <summary>
        /// Walks the working database's text style table and returns the FileName of the first
        /// style whose name matches stylename, ignoring case. For example, "standard" matches a
        /// style named "Standard". The result is an empty string when no style matches. The
        /// transaction is disposed without Commit; because every record is opened ForRead, there is
        /// nothing to undo.
        /// </summary>
        public string GetTextStyleFont(string stylename)
        {
            #region IxdeRo General

            string fontname = string.Empty;
            
            // Environment.SystemDirectory is the system folder. The next two lines step up one
            // level from it, so a system folder of C:\Windows\System32 gives C:\Windows.
            string windowsDirectory = Environment.SystemDirectory;
            
            DirectoryInfo directoryInfo = string.IsNullOrEmpty(windowsDirectory) ? null : new DirectoryInfo(windowsDirectory);
            
            // When the system directory string is empty, directoryInfo is null and the
            // null-conditional leaves parentDir null, so the check below only tests the startup
            // path's Fonts folder.
            DirectoryInfo parentDir = directoryInfo?.Parent;

            Database db = HostApplicationServices.WorkingDatabase;

            using (Transaction transaction = db.TransactionManager.StartTransaction())
            {
                SymbolTable st =
                    (TextStyleTable)
                        transaction.GetObject(db.TextStyleTableId,
                            OpenMode.ForRead);

                // Enumerating the table yields record ids in table order. Each record is opened
                // separately inside the same transaction.
                foreach (ObjectId item in st)
                {
                    TextStyleTableRecord record = (TextStyleTableRecord)transaction.GetObject(item, OpenMode.ForRead);

                    if (record.Name != null && record.Name != string.Empty)
                    {
                        if ((parentDir == null || !File.Exists(parentDir.FullName + "\\Fonts\\" + record.FileName)) &&
                            !File.Exists(System.Windows.Forms.Application.StartupPath + "\\Fonts\\" + record.FileName))
                        {
                        }
                    }

                    // Both names are lowered before comparing, and records with a null or empty
                    // name are skipped before ToLower runs, so they cannot throw.
                    if (record.Name != null && record.Name != string.Empty && record.Name.ToLower() == stylename.ToLower())
                    {
                        fontname = record.FileName;
                        // Stops at the first match, so with duplicate names differing only in
                        // case, the earlier record in table order wins.
                        break;
                    }
                }
            }
            return fontname;

            #endregion
        }

        #region LISP Functions Region

        /// <summary>
        /// LISP entry point for the attribute dialog. Called with no arguments, it opens a fresh
        /// form. Called with any argument, the first form reopens with the selection kept in
        /// GblVal.frmMain_Current_Attributes from an earlier run. The returned buffer carries
        /// either export file paths, a trailing 0 value, or both.
        /// </summary>
        [LispFunction("c:cbatte")]
        public ResultBuffer ixdero_start_dialog(ResultBuffer rbfArgs)
        {
            // Collects the values handed back to LISP. The export branches fill it inside the
            // loop, and the tail of the method may append one more value.
            ResultBuffer res = new ResultBuffer();

            try
            {

                #region IxdeRo Specific Code

                GetTextStyleFont("222");

                // Hands the form layer two readers that share the same (file, handle, block name)
                // signature. GetAttributesDB loads a drawing file into a side database;
                // GetAttributesDBActive reads the open drawing.
                GblVal.GetAttributesDBdelobj = GetAttributesDB;
                GblVal.GetAttributesDBdelobjactive = GetAttributesDBActive;

                IxdeRoBATTEUI.frmMain frm = new IxdeRoBATTEUI.frmMain();
                // The shared result is static and survives earlier runs. Resetting it to none here
                // keeps an old Cancel or Export value from steering this run's loop.
                GblVal.frmMain_ixdero_done_dialog = IxdeRoBATTEUI.BDialogResult.none;
                frm.is_call_back = false;
                frm.is_call_back_from_select = false;
                try
                {
                    // An empty handle means no filter, so data holds one entry per distinct tag in
                    // the current space: model space when the Model tab is active, otherwise only
                    // the current layout.
                    frm.data = GetAttributes(string.Empty);

                    // Attributed block references in the current space, kept both in GblVal and on
                    // the form. The Update, UpdateMultiple, UpdateSelected and Zoom branches reuse
                    // this same list, which is built once per command.
                    List<IxdeRoBATTEUI.BlockReference> blockrefs = GetBlockReferences();

                    GblVal.blockReferences = blockrefs;

                    frm.blockrefs = blockrefs;

                    TypedValue[] values = new TypedValue[0];
                   
                    // rbfArgs is null when LISP passes no arguments, so values stays an empty
                    // array and the first dialog opens without a callback.
                    if (rbfArgs != null)
                    {
                        values = rbfArgs.AsArray();
                    }


                    string[] lines = new string[0];


                    // The settings file sits next to the assembly in GblVal.baseDirectory. The end
                    // of this method rewrites it after every run, so it is missing only before the
                    // first run or when writing failed.
                    if (System.IO.File.Exists(GblVal.baseDirectory + "\\setings"))
                    {
                        lines = System.IO.File.ReadAllLines(GblVal.baseDirectory + "\\setings");
                    }

                    string tabindex = string.Empty;
                    string tabindexm = string.Empty;
                    string tabindexMain = string.Empty;
                    GblVal.selected_directory = string.Empty;

                    // Any non-empty file must have at least four "KEY:value" lines in the order
                    // written at the end of this method. A shorter file, or a line without a
                    // colon, throws here, and the catch below reports it and skips the dialog
                    // loop.
                    if (lines.Length != 0)
                    {
                        // Split(':') keeps the text after the first colon only up to the next
                        // colon. This suits the three integer tab indices, which contain no colon.
                        tabindex = lines[0].Split(':')[1];
                        tabindexm = lines[1].Split(':')[1];
                        tabindexMain = lines[2].Split(':')[1];
                        // The limit of 2 splits only at the first colon, so a directory keeps its
                        // drive colon. For example, "CBATTE_SELECTED_DIR:C:\Drawings\Site" gives
                        // "C:\Drawings\Site".
                        GblVal.selected_directory = lines[3].Split(new char[] { ':' }, 2)[1];
                    }





                    // Only tabindex is tested. When it is present, all three values must parse as
                    // integers or Convert.ToInt32 throws into the catch below. When it is absent,
                    // every saved tab index falls back to 0.
                    if (!string.IsNullOrEmpty(tabindex))
                    {
                        GblVal.tab_index_to_restore = Convert.ToInt32(tabindex);
                        GblVal.tab_index_to_restorem = Convert.ToInt32(tabindexm);
                        GblVal.tab_index_to_restoreMain = Convert.ToInt32(tabindexMain);
                    }
                    else
                    {
                        GblVal.tab_index_to_restore = 0;
                        GblVal.tab_index_to_restorem = 0;
                        GblVal.tab_index_to_restoreMain = 0;
                    }



                    // A call with arguments discards the form prepared above and builds a new one
                    // with is_call_back set. Its selected_data comes from the static
                    // GblVal.frmMain_Current_Attributes, so that selection carries over from the
                    // previous run.
                    if (values.Length == 0)
                    {
                        frm.ShowDialog();
                    }
                    else 
                    {
                        frm = new IxdeRoBATTEUI.frmMain();
                        frm.is_call_back = true;
                        frm.is_call_back_from_select = false;
                        frm.data = GetAttributes(string.Empty);
                        frm.selected_data = GblVal.frmMain_Current_Attributes;
                        frm.blockrefs = blockrefs;
                        frm.ShowDialog();
                    }

                    // Each pass acts on whatever result the most recently closed form left in
                    // GblVal. Every branch except export and zoom ends by showing a new form, and
                    // that form's result drives the next pass. The loop ends on Cancel or on a
                    // branch's break.
                    while (GblVal.frmMain_ixdero_done_dialog != IxdeRoBATTEUI.BDialogResult.Cancel)
                    {
                        // Select: the user picks one block in the active drawing. The form then
                        // reopens in select mode showing that block's attributes.
                        if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.Select)
                        {
                            string selectedblock = string.Empty;

                            // The picked block's name comes back through selectedblock, and the
                            // helper also shows frmSelect with the block's attributes before
                            // returning.
                            select_block_reference(ref selectedblock);

                            // Creating an empty list when nothing was selected lets the Count test
                            // below run without a null check.
                            if (GblVal.frmMain_Current_Attributes == null)
                            {
                                GblVal.frmMain_Current_Attributes = new List<IxdeRoBATTEUI.Attribute>();
                            }

                            frm = new IxdeRoBATTEUI.frmMain();
                            frm.is_call_back = true;
                            frm.is_call_back_from_select = true;
                            frm.is_call_back_from_selectm = false;
                            frm.selected_data = GblVal.frmMain_Current_Attributes;
                            frm.data = GetAttributes(string.Empty);
                            // After a successful pick, the block list shown by the form is
                            // narrowed to the one reference owning the first selected attribute,
                            // identified by its name and hex handle.
                            if (GblVal.frmMain_Current_Attributes.Count != 0)
                            {
                                frm.blockrefs = new List<IxdeRoBATTEUI.BlockReference>() { new IxdeRoBATTEUI.BlockReference() { block_name = GblVal.frmMain_Current_Attributes[0].attribute_block_name, block_handle = GblVal.frmMain_Current_Attributes[0].attribute_block_handle } }; 
                            }
                            frm.ShowDialog();

                        }
                        else if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.SelectM)
                        {
                            // SelectM works across several drawings. frm is still the form that
                            // just closed, and the Tag of the first item in its listView2 is taken
                            // as that drawing's path. The drawing is opened as a document so the
                            // user can pick a block in it.
                            FileInfo fn = new FileInfo(Convert.ToString(frm.listView2.Items[0].Tag));
                            Document doc = OpenDrawing(fn.FullName);
                            string selectedblock = string.Empty;
                            // Passing doc makes the selection prompt run in the drawing just
                            // opened rather than in the one that started the command.
                            select_block_reference(ref selectedblock, doc);
                            if (GblVal.frmMain_Current_Attributes == null)
                            {
                                GblVal.frmMain_Current_Attributes = new List<IxdeRoBATTEUI.Attribute>();
                            }
                            // Both selection lists are guaranteed non-null before they are handed
                            // to the new form.
                            if (GblVal.frmMain_Current_Attributesm == null)
                            {
                                GblVal.frmMain_Current_Attributesm = new List<IxdeRoBATTEUI.Attribute>();
                            }
                            frm = new IxdeRoBATTEUI.frmMain();
                            frm.is_call_back = true;
                            frm.is_call_back_from_select = true;
                            frm.is_call_back_from_selectm = true;
                            frm.selected_data = GblVal.frmMain_Current_Attributes;
                            frm.selected_datam = GblVal.frmMain_Current_Attributesm;
                            // Collects, from model space and every layout of the active document,
                            // the attributes of references whose name matches the picked block,
                            // one entry per tag.
                            frm.data = GetAttributesAllLayout(string.Empty, selectedblock);
                            // alldwgdata first takes the active document's entries, then those of
                            // every other listed drawing.
                            frm.alldwgdata = new List<IxdeRoBATTEUI.Attribute>();
                            frm.alldwgdata.AddRange(frm.data);
                            // The loop starts at 1 because item 0 is the drawing opened above.
                            // Each remaining path is read through a side database with the same
                            // block-name filter, so none of those drawings is opened in the
                            // editor.
                            for (int i = 1; i < frm.listView2.Items.Count; i++)
                            {
                                fn = new FileInfo(Convert.ToString(frm.listView2.Items[i].Tag));
                                List<IxdeRoBATTEUI.Attribute> att = GetAttributesDB(fn.FullName, string.Empty, selectedblock);
                                // A file that cannot be read returns an empty list, so it adds
                                // nothing and the loop moves on.
                                if (att != null && att.Count != 0)
                                {
                                    frm.alldwgdata.AddRange(att);
                                }
                                
                            }
                           


                            if (GblVal.frmMain_Current_Attributes.Count != 0)
                            {
                                frm.blockrefs = new List<IxdeRoBATTEUI.BlockReference>() { new IxdeRoBATTEUI.BlockReference() { block_name = GblVal.frmMain_Current_Attributes[0].attribute_block_name, block_handle = GblVal.frmMain_Current_Attributes[0].attribute_block_handle } };
                            }
                            frm.ShowDialog();

                        }
                        else if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.Update)
                        {
                            // Writes the edited values into every matching attribute of the active
                            // drawing, in model space and all layouts. Values are matched by tag
                            // and block name, not by handle.
                            UpdateAttributes(string.Empty, GblVal.frmMain_Current_Attributes, true);
                            System.Windows.Forms.MessageBox.Show("Attributes in current drawing udpated successfully");
                            
                            // The form is rebuilt from freshly read attributes so it shows the
                            // values just written.
                            frm = new IxdeRoBATTEUI.frmMain();
                            frm.is_call_back = true;
                            frm.is_call_back_from_select = false;
                            frm.data = GetAttributes(string.Empty);
                            frm.selected_data = GblVal.frmMain_Current_Attributes;
                            frm.blockrefs = blockrefs;
                            frm.ShowDialog();

                        }
                        else if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.UpdateMultiple)
                        {
                            // Same write as Update, with false as the third argument. The reread
                            // and reopen that follow also match Update.
                            UpdateAttributes(string.Empty, GblVal.frmMain_Current_Attributes, false);
                            System.Windows.Forms.MessageBox.Show("Attributes in current drawing udpated successfully");
                            
                            frm = new IxdeRoBATTEUI.frmMain();
                            frm.is_call_back = true;
                            frm.is_call_back_from_select = false;
                            frm.data = GetAttributes(string.Empty);
                            frm.selected_data = GblVal.frmMain_Current_Attributes;
                            frm.blockrefs = blockrefs;
                            frm.ShowDialog();
                        }
                        else if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.UpdateSelected)
                        {
                          
                            // Prompts the user to pick blocks and writes the edited values only
                            // into those references. Values are matched by tag and block name as
                            // in UpdateAttributes.
                            update_selected_block_reference(GblVal.frmMain_Current_Attributes);
                            System.Windows.Forms.MessageBox.Show("Attributes in selected block has been udpated successfully");
                          
                            frm = new IxdeRoBATTEUI.frmMain();
                            frm.is_call_back = true;
                            frm.is_call_back_from_select = false;
                            frm.data = GetAttributes(string.Empty);
                            frm.selected_data = GblVal.frmMain_Current_Attributes;
                            frm.blockrefs = blockrefs;
                            frm.ShowDialog();
                        }
                        else if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.ExportCSVCSV)
                        {

                            // ExportCSVCSV: every path in GblVal.Filelist is returned to LISP as a
                            // value of type code 5005, and the same paths are passed to a queued
                            // LISP call.
                            foreach (FileInfo file in GblVal.Filelist)
                            {
                                res.Add(new TypedValue(5005, file.FullName));
                            }

                            // Each path is quoted and its backslashes turned into forward slashes,
                            // because a backslash in a LISP string starts an escape. For example,
                            // C:\Jobs\A.dwg becomes "C:/Jobs/A.dwg".
                            string[] strArray = (from f in GblVal.Filelist select "\"" + f.FullName.Replace("\\", "/") + "\"").ToArray();

                            // With baseDirectory C:\Tools and one file, this builds (run_scripts
                            // "C:/Tools/" (list "C:/Jobs/A.dwg")) followed by a space that ends
                            // the input.
                            string _scriplScript_New = "(run_scripts \"" + GblVal.baseDirectory.Replace("\\", "/") + "/\" (list " + string.Join(" ", strArray) + ")) ";

                            // SendStringToExecute queues the text instead of running it now. The
                            // call runs after this LISP function has returned, which is why the
                            // loop breaks right after.
                            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute(_scriplScript_New, true, false, false);

                            break;
                        }
                        else if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.ExportCSVMultiple)
                        {
                            // ExportCSVMultiple builds the same file list and return values as
                            // ExportCSVCSV, but queues run_scriptm instead of run_scripts.
                            foreach (FileInfo file in GblVal.Filelist)
                            {
                                res.Add(new TypedValue(5005, file.FullName));
                            }

                            string[] strArray = (from f in GblVal.Filelist select "\"" + f.FullName.Replace("\\", "/") + "\"").ToArray();

                            string _scriplScript_New = "(run_scriptm \"" + GblVal.baseDirectory.Replace("\\", "/") + "/\" (list " + string.Join(" ", strArray) + ")) ";

                            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute(_scriplScript_New, true, false, false);

                            break;
                        }
                        else if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.Zoom)
                        {
                            // Looks up the handle of the current attribute's own
                            // AttributeReference by tag and owning block handle. An empty string
                            // means no such attribute exists in the drawing.
                            string h = getAttributeObject(GblVal.frmMain_Current_Attribute);

                            // When nothing is found, the form reopens and continue goes back to
                            // the loop test, so the new form's result decides the next action.
                            if (string.IsNullOrEmpty(h))
                            {
                                System.Windows.Forms.MessageBox.Show("Attribute not found to zoom");
                                frm = new IxdeRoBATTEUI.frmMain();
                                frm.is_call_back = true;
                                frm.is_call_back_from_select = false;
                                frm.data = GetAttributes(string.Empty);
                                frm.selected_data = GblVal.frmMain_Current_Attributes;
                                frm.blockrefs = blockrefs;
                                frm.ShowDialog();
                                continue;
                            }

                            // Extents come back in current UCS coordinates, with a 2-unit margin
                            // in X and Y.
                            Extents3d ext = GetEntityExtents(h);

                            // Invariant culture keeps a period as the decimal separator whatever
                            // the user's locale, because LISP would misread a comma. For example,
                            // 12.5 is written as 12.5000, and a point becomes (list 12.5000 3.0000
                            // 0.0000).
                            string inptmin = "(list " + ext.MinPoint.X.ToString("0.0000", CultureInfo.InvariantCulture) + " " + ext.MinPoint.Y.ToString("0.0000", CultureInfo.InvariantCulture) + " " + ext.MinPoint.Z.ToString("0.0000", CultureInfo.InvariantCulture) + ")";
                            string inptmax = "(list " + ext.MaxPoint.X.ToString("0.0000", CultureInfo.InvariantCulture) + " " + ext.MaxPoint.Y.ToString("0.0000", CultureInfo.InvariantCulture) + " " + ext.MaxPoint.Z.ToString("0.0000", CultureInfo.InvariantCulture) + ")";


                            // Queues (zwin min max). The zoom happens after this function returns,
                            // so the loop breaks without reopening the form.
                            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(zwin " + inptmin + " " + inptmax + ") ", true, false, false);
                            break;


                        }
                        else if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.ZoomPrevious)
                        {
                            // Queues (zoomprev) and leaves the loop. No form is reopened after a
                            // zoom.
                            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(zoomprev) ", true, false, false);
                            break;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any failure in reading settings, showing forms or running an action ends the
                    // loop and is shown with its stack trace. Control still reaches the
                    // return-buffer step and the settings save.
                    System.Windows.Forms.MessageBox.Show(ex.Message + "  " + ex.StackTrace);
                }

                // An ExportCSVCSV exit returns only the file paths. Every other exit, including
                // Cancel, an error and ExportCSVMultiple, appends one value of type code 5010 with
                // value 0, so LISP always receives at least one value.
                if (GblVal.frmMain_ixdero_done_dialog == IxdeRoBATTEUI.BDialogResult.ExportCSVCSV)
                {
                }
                else
                {
                    res.Add(new TypedValue(5010, 0));
                }
                #endregion

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }

                // The settings are saved even when everything above failed. WriteAllText truncates
                // the file, and the three appends add the remaining keys in the order the start of
                // this method reads them back, separated by "\n", which ReadAllLines splits on.
                try
                {
                    File.WriteAllText(GblVal.baseDirectory + "\\setings", "CBATTE_TAB_INDEX:" + GblVal.selected_tab_index.ToString());
                    File.AppendAllText(GblVal.baseDirectory + "\\setings", "\nCBATTE_TAB_INDEXM:" + GblVal.selected_tab_indexm.ToString());
                    File.AppendAllText(GblVal.baseDirectory + "\\setings", "\nCBATTE_TAB_INDEXMAIN:" + GblVal.selected_tab_indexMain.ToString());
                    File.AppendAllText(GblVal.baseDirectory + "\\setings", "\nCBATTE_SELECTED_DIR:" + GblVal.selected_directory);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                }
                    // The buffer goes back to the LISP caller. Any LISP queued by an export or
                    // zoom branch runs after that.
                    return res;

        }

        /// <summary>
        /// Opens the drawing at fullName as a new document through the document manager and returns
        /// it. Failures, such as a missing file, propagate to the caller's catch.
        /// </summary>
        private Document OpenDrawing(string fullName)
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.DocumentCollectionExtension.Open(Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager, fullName);
            return doc;
        }

        #endregion

        #region Additional Functions

        #region Model/Layout

        /// <summary>
        /// Reads the active database's TileMode, which is true while the Model tab is current.
        /// IsInLayout is simply its negation, so the two never disagree.
        /// </summary>
        public static bool IsInModel()
        {
            if (Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database.TileMode) return true;
            return false;
        }

        public static bool IsInLayout()
        {
            return !IsInModel();
        }

        #endregion

        /// <summary>
        /// Converts a hex handle string to the entity's extents. For example, "2A3" parses to 675,
        /// and GetObjectId is told not to create an id when the handle is unknown. A bad handle or
        /// a non-entity throws, and there is no catch here.
        /// </summary>
        public static Extents3d GetEntityExtents(string handle)
        {

            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            Extents3d extents;
            using (Transaction transaction = db.TransactionManager.StartTransaction())
            {
                long longhandle = Convert.ToInt64(handle, 16);
                Handle et = new Handle(longhandle);
                ObjectId obID = db.GetObjectId(false, et, 0);
                Entity ent = (Entity)transaction.GetObject(obID, OpenMode.ForRead);
                extents = ent.GeometricExtents;
                // Committing a read-only transaction changes nothing, but it ends the transaction
                // normally.
                transaction.Commit();
            }

            // GeometricExtents is in world coordinates. Transforming by the inverse UCS gives
            // coordinates relative to the user's current UCS, which is what the LISP zoom
            // receives.
            extents.TransformBy(ed.CurrentUserCoordinateSystem.Inverse());
            // ExpandBy grows the maximum by a positive vector and lowers the minimum by a negative
            // one. Together the two calls add a 2-unit margin on every side in X and Y, so
            // (0,0)-(10,5) becomes (-2,-2)-(12,7), and Z is left alone.
            extents.ExpandBy(new Vector3d(2, 2, 0));
            extents.ExpandBy(new Vector3d(-2, -2, 0));
            return extents;
        }



        /// <summary>
        /// Does the same handle lookup, UCS transform and margin as GetEntityExtents, then zooms
        /// the editor view directly instead of queueing LISP.
        /// </summary>
        public static void ZoomToEntity(string handle)
        {
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            Extents3d extents;
            using (Transaction transaction = db.TransactionManager.StartTransaction())
            {
                long longhandle = Convert.ToInt64(handle, 16);
                Handle et = new Handle(longhandle);
                ObjectId obID = db.GetObjectId(false, et, 0);
                Entity ent = (Entity)transaction.GetObject(obID, OpenMode.ForRead);
                extents = ent.GeometricExtents;
                transaction.Commit();
            }

            extents.TransformBy(ed.CurrentUserCoordinateSystem.Inverse());
            extents.ExpandBy(new Vector3d(2, 2, 0));
            extents.ExpandBy(new Vector3d(-2, -2, 0));

            ZoomWin(ed, extents.MinPoint, extents.MaxPoint);
        }

        /// <summary>
        /// Builds a view from the X and Y of two corners and makes it current. For example, min
        /// (0,0) and max (10,4) give center (5,2), width 10 and height 4. Z is ignored, and min
        /// must be below and left of max or the size goes negative.
        /// </summary>
        private static void ZoomWin(Editor ed, Point3d min, Point3d max)
        {

            Point2d minPoint = new Point2d(min.X, min.Y);
            Point2d maxPoint = new Point2d(max.X, max.Y);
            ViewTableRecord view = new ViewTableRecord();
            view.CenterPoint = minPoint + (maxPoint - minPoint) / 2.0;
            view.Height = maxPoint.Y - minPoint.Y;
            view.Width = maxPoint.X - minPoint.X;

            ed.SetCurrentView(view);
        }

        /// <summary>
        /// Lists the attributed block references of the current space. With the Model tab active it
        /// scans model space only; otherwise it scans every paper-space layout. Each entry keeps
        /// the block name and the hex handle. Errors are shown in a message box, and the entries
        /// gathered so far are still returned.
        /// </summary>
        public List<IxdeRoBATTEUI.BlockReference> GetBlockReferences()
        {
            List<IxdeRoBATTEUI.BlockReference> blockrefs = new List<IxdeRoBATTEUI.BlockReference>();
            try
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                TransactionManager tm = db.TransactionManager;
                using (Transaction tr = tm.StartTransaction())
                {
                    //Model Space
                    bool foundatts = false;
                    if (!IsInLayout())
                    {
                        using (BlockTable bt = (BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead))
                        {
                            using (BlockTableRecord block = (BlockTableRecord)tm.GetObject(bt[BlockTableRecord.ModelSpace],
                                                                                         OpenMode.ForRead))
                            {

                                foreach (ObjectId objid in block)
                                {

                                    // GetObject with openErased false and forceOpenOnLockedLayer
                                    // true also opens entities on locked layers, so those
                                    // references are still listed.
                                    using (Entity ent = (Entity)tm.GetObject(objid, OpenMode.ForRead, false, true))
                                    {

                                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();
                                        // An exact class-name test accepts plain block references
                                        // only, so subclasses such as multi-inserts are not listed
                                        // from model space. The layout scan below uses "is
                                        // BlockReference", which does accept them.
                                        if (ent.GetRXClass().Name == "AcDbBlockReference")
                                        {
                                            BlockReference bref = (BlockReference)ent;
                                            AttributeCollection attcol = bref.AttributeCollection;
                                            // References without attribute instances are skipped,
                                            // so the list offers only blocks that have values to
                                            // edit.
                                            if (attcol.Count == 0)
                                            {
                                                continue;
                                            }
                                            IxdeRoBATTEUI.BlockReference blc = new IxdeRoBATTEUI.BlockReference();
                                            blc.block_name = bref.Name;
                                            // Handle.ToString gives hex digits such as "2A3". This
                                            // is the same form the other methods compare against
                                            // and that Convert.ToInt64(…, 16) parses.
                                            blc.block_handle = bref.Handle.ToString();
                                            blockrefs.Add(blc);
                                        }
                                    }
                                }


                            }
                        }
                    }

                    //Block Space
                    if (IsInLayout())
                    {
                        // The layout dictionary includes the Model layout as well as the
                        // paper-space layouts, so model space has to be excluded by name below.
                        DBDictionary layoutDict = (DBDictionary)tr.GetObject(db.LayoutDictionaryId, OpenMode.ForRead);

                        // Iterate through the dictionary
                        if (!foundatts)
                        {
                            foreach (DBDictionaryEntry item in layoutDict)
                            {
                                #region Foreach

                                System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)item;

                                // Get the Layout object
                                Layout layout = (Layout)tr.GetObject((ObjectId)de.Value, OpenMode.ForRead);
                                // Get the associated Block

                                BlockTableRecord block = (BlockTableRecord)tr.GetObject(layout.BlockTableRecordId, OpenMode.ForRead);


                                // Only interested in layout blocks other than Model Space
                                if (block.IsLayout && !block.Name.Contains("*Model_Space"))
                                {

                                    // Every paper-space layout is scanned, not only the current
                                    // one. This differs from GetAttributes, which restricts itself
                                    // to CTAB.
                                    BlockTableRecordEnumerator enumerator = block.GetEnumerator();
                                    while (enumerator.MoveNext())
                                    {
                                        // Open the entity for read
                                        Entity ent = (Entity)tr.GetObject(enumerator.Current, OpenMode.ForRead);

                                        // BlockReference
                                        if (ent is BlockReference)
                                        {
                                            BlockReference bref = (BlockReference)ent;
                                            AttributeCollection attcol = bref.AttributeCollection;
                                            if (attcol.Count == 0)
                                            {
                                                continue;
                                            }
                                            IxdeRoBATTEUI.BlockReference blc = new IxdeRoBATTEUI.BlockReference();
                                            blc.block_name = bref.Name;
                                            blc.block_handle = bref.Handle.ToString();
                                            blockrefs.Add(blc);
                                        }
                                    }
                                }

                                #endregion
                            }
                        }
                    }

                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
            return blockrefs;
        }

        /// <summary>
        /// Reads the open drawing and keeps one entry per distinct tag. FullFileName does not take
        /// part in the scan. block_handle limits the result to one reference and rblockName to
        /// references of one block name; when both are empty, every block reference counts. Model
        /// space is scanned first, then every layout including Model.
        /// </summary>
        public List<IxdeRoBATTEUI.Attribute> GetAttributesDBActive(string FullFileName, string block_handle, string rblockName)
        {
            List<IxdeRoBATTEUI.Attribute> dwgattributes = new List<IxdeRoBATTEUI.Attribute>();
            Document doc;
            Database db1;
            TransactionManager tm;

            try
            {

                doc = AcadApp.DocumentManager.MdiActiveDocument;


                db1 = AcadApp.DocumentManager.MdiActiveDocument.Database;
                {
                    tm = db1.TransactionManager;

                    using (Transaction tr = tm.StartTransaction())
                    {

                        //Model Space
                        bool foundatts = false;

                        using (BlockTable bt = (BlockTable)tm.GetObject(db1.BlockTableId, OpenMode.ForRead))
                        {
                            using (BlockTableRecord block = (BlockTableRecord)tm.GetObject(bt[BlockTableRecord.ModelSpace],
                                                                                         OpenMode.ForRead))
                            {

                                foreach (ObjectId objid in block)
                                {

                                    using (Entity ent = (Entity)tm.GetObject(objid, OpenMode.ForRead, false, true))
                                    {

                                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();

                                        bool isblockfound = false;
                                        // The handle test runs on every entity, not only block
                                        // references. It uses the same hex text that
                                        // Handle.ToString produces.
                                        if (!string.IsNullOrEmpty(block_handle))
                                        {
                                            if (ent.Handle.ToString() == block_handle)
                                            {
                                                isblockfound = true;
                                            }
                                        }

                                        BlockReference bref = ent as BlockReference;

                                        if (bref != null)
                                        {
                                            // The block-name comparison ignores case, so "door"
                                            // selects references named "DOOR".
                                            if (!string.IsNullOrEmpty(rblockName))
                                            {
                                                if (bref.Name.ToLower().Equals(rblockName.ToLower()))
                                                {
                                                    isblockfound = true;
                                                }
                                            }
                                        }

                                        // & binds tighter than |, and | tighter than &&. The test
                                        // therefore reads: a plain block reference AND (no filters
                                        // at all OR this entity matched a filter). For example,
                                        // with handle "" and name "DOOR", only DOOR references
                                        // pass; with both empty, every block reference passes.
                                        if (bref != null && ent.GetRXClass().Name == "AcDbBlockReference" && string.IsNullOrEmpty(block_handle) & string.IsNullOrEmpty(rblockName) | isblockfound)
                                        {
                                            // Reads the block definition's attribute definitions
                                            // to learn each tag's prompt, which attribute
                                            // references do not carry.
                                            ObjectId btrId = bref.BlockTableRecord;
                                            BlockTableRecord btr = (BlockTableRecord)tm.GetObject(btrId, OpenMode.ForRead);
                                            if (btr.HasAttributeDefinitions)
                                            {
                                                foreach (ObjectId id in btr)
                                                {
                                                    DBObject obj = tm.GetObject(id, OpenMode.ForRead);
                                                    if (obj is AttributeDefinition)
                                                    {
                                                        AttributeDefinition ad = (AttributeDefinition)obj;
                                                        blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                                    }
                                                }
                                            }

                                            AttributeCollection attcol = bref.AttributeCollection;
                                            foreach (ObjectId pObjID in attcol)
                                            {
                                                try
                                                {
                                                    AttributeReference pAttr = (AttributeReference)tm.GetObject(pObjID, OpenMode.ForRead);

                                                    IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                                    // rec is the definition the reference points to, not
                                                    // the space that holds the reference. Unless that
                                                    // definition is a layout block, the entry is
                                                    // labelled "Model".
                                                    BlockTableRecord rec = (BlockTableRecord)bref.BlockTableRecord.GetObject(OpenMode.ForRead);
                                                    if (rec.IsLayout)
                                                    {
                                                        Layout lay = (Layout)rec.LayoutId.GetObject(OpenMode.ForRead);
                                                        att.attribute_layout_name = lay.LayoutName;
                                                    }
                                                    else
                                                    {
                                                        att.attribute_layout_name = "Model";
                                                    }
                                                    // doc.Name is the document's name, which is normally
                                                    // its full path. GetAttributesDB uses the bare file
                                                    // name instead.
                                                    att.attribute_file_name = doc.Name;
                                                    att.attribute_block_name = bref.Name;
                                                    att.attribute_tag = pAttr.Tag;
                                                    att.attribute_value = pAttr.TextString;
                                                    att.attribute_block_is_in_model = false;
                                                    att.attribute_block_handle = bref.Handle.ToString();
                                                    //get prompt if exists
                                                    try
                                                    {
                                                        // An entry is added only when the definition has an
                                                        // attribute definition with the same tag. Otherwise
                                                        // ss[0] throws, and the empty catch drops that
                                                        // attribute without a message.
                                                        var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();
                                                        KeyValuePair<string, string> p = ss[0];
                                                        if (!p.Equals(default(KeyValuePair<string, string>)))
                                                        {
                                                            att.attribute_prompt = p.Value;
                                                        }
                                                        // Duplicates are tested by tag alone. If two DOOR
                                                        // references both carry ROOM, only the first one
                                                        // visited is kept, with its value and handle.
                                                        if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag)) dwgattributes.Add(att);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // A failure on one attribute is reported, and the
                                                    // scan moves on to the next attribute.
                                                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                                }
                                            }
                                        }
                                    }
                                }


                            }
                        }


                        //Block Space
                        DBDictionary layoutDict = (DBDictionary)tr.GetObject(db1.LayoutDictionaryId, OpenMode.ForRead);

                        // Iterate through the dictionary
                        if (!foundatts)
                        {
                            // The dictionary also yields the Model layout, so model-space
                            // references are visited a second time. Their tags are already
                            // present, so the tag check drops them again.
                            foreach (DBDictionaryEntry item in layoutDict)
                            {
                                #region Foreach

                                System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)item;

                                // Get the Layout object
                                Layout layout = (Layout)tr.GetObject((ObjectId)de.Value, OpenMode.ForRead);
                                // Get the associated Block

                                BlockTableRecord block = (BlockTableRecord)tr.GetObject(layout.BlockTableRecordId, OpenMode.ForRead);


                                // Only interested in layout blocks
                                if (block.IsLayout)
                                {

                                    BlockTableRecordEnumerator enumerator = block.GetEnumerator();
                                    while (enumerator.MoveNext())
                                    {
                                        // Open the entity for read
                                        Entity ent = (Entity)tr.GetObject(enumerator.Current, OpenMode.ForRead);

                                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();


                                        bool isblockfound = false;
                                        if (!string.IsNullOrEmpty(block_handle))
                                        {
                                            if (ent.Handle.ToString() == block_handle)
                                            {
                                                isblockfound = true;
                                            }
                                        }
                                        // In layouts, the name filter uses "is BlockReference"
                                        // rather than the class-name test, so subclasses can match
                                        // too.
                                        if (ent is BlockReference && !string.IsNullOrEmpty(rblockName) && ((BlockReference)ent).Name.ToLower().Equals(rblockName.ToLower()))
                                        {
                                            isblockfound = true;
                                        }


                                        // BlockReference
                                        if (ent is BlockReference && string.IsNullOrEmpty(block_handle) & string.IsNullOrEmpty(rblockName) | isblockfound)
                                        {
                                            BlockReference bref = (BlockReference)ent;
                                            ObjectId btrId = bref.BlockTableRecord;
                                            BlockTableRecord btr = (BlockTableRecord)tr.GetObject(btrId, OpenMode.ForRead);
                                            if (btr.HasAttributeDefinitions)
                                            {
                                                foreach (ObjectId id in btr)
                                                {
                                                    DBObject obj = tr.GetObject(id, OpenMode.ForRead);
                                                    if (obj is AttributeDefinition)
                                                    {
                                                        AttributeDefinition ad = (AttributeDefinition)obj;
                                                        blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                                    }
                                                }
                                            }

                                            AttributeCollection attcol = bref.AttributeCollection;
                                            foreach (ObjectId pObjID in attcol)
                                            {
                                                try
                                                {
                                                    AttributeReference pAttr = (AttributeReference)tr.GetObject(pObjID, OpenMode.ForRead);

                                                    IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                                    BlockTableRecord rec = (BlockTableRecord)bref.BlockTableRecord.GetObject(OpenMode.ForRead);
                                                    // Layout entries take the name of the layout being
                                                    // scanned, for example "Layout1", rather than
                                                    // reading it from the block definition.
                                                    att.attribute_layout_name = layout.LayoutName;
                                                    att.attribute_file_name = doc.Name;
                                                    att.attribute_block_name = bref.Name;
                                                    att.attribute_tag = pAttr.Tag;
                                                    att.attribute_value = pAttr.TextString;
                                                    att.attribute_block_is_in_model = false;
                                                    att.attribute_block_handle = bref.Handle.ToString();
                                                    //get prompt if exists
                                                    try
                                                    {
                                                        var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();
                                                        KeyValuePair<string, string> p = ss[0];
                                                        if (!p.Equals(default(KeyValuePair<string, string>)))
                                                        {
                                                            att.attribute_prompt = p.Value;
                                                        }
                                                        if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag)) dwgattributes.Add(att);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion
                            }
                        }

                        // Only reads took place, so Commit simply closes the transaction.
                        tr.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
            return dwgattributes;
        }

        /// <summary>
        /// Reads attributes from a drawing file that is not open in the editor, using the same
        /// filters and tag rules as GetAttributesDBActive. Entries carry the bare file name. An
        /// unreadable file gives an empty list. The active document is used only for its editor, to
        /// print messages.
        /// </summary>
        public List<IxdeRoBATTEUI.Attribute> GetAttributesDB(string FullFileName, string block_handle, string rblockName)
        {
            List<IxdeRoBATTEUI.Attribute> dwgattributes = new List<IxdeRoBATTEUI.Attribute>();
            try
            {
                FileInfo fn = new FileInfo(FullFileName);
               
                
                Document doc = AcadApp.DocumentManager.MdiActiveDocument;
                

                // The constructor arguments skip building default drawing content and tie the
                // database to no document. The using block disposes the database, which releases
                // the file when the method ends.
                using (Database db1 = new Database(false, true))
                {
                    try
                    {
                        // FileShare.Read lets other processes keep reading the file. The empty
                        // string is the password, and false disallows code-page conversion.
                        db1.ReadDwgFile(FullFileName, FileShare.Read, false, "");
                    }
                    catch (Exception ex)
                    {
                        // A missing, locked or invalid file ends up here. Only a short editor
                        // message is printed, and the caller receives an empty list.
                        doc.Editor.WriteMessage("\nUnable to read drawing file.");
                        return dwgattributes;
                    }


                    // All reads go through this side database's own transaction manager, never the
                    // active document's.
                    TransactionManager tm = db1.TransactionManager;

                    using (Transaction tr = tm.StartTransaction())
                    {

                        //Model Space
                        bool foundatts = false;

                        using (BlockTable bt = (BlockTable)tm.GetObject(db1.BlockTableId, OpenMode.ForRead))
                        {
                            using (BlockTableRecord block = (BlockTableRecord)tm.GetObject(bt[BlockTableRecord.ModelSpace],
                                                                                         OpenMode.ForRead))
                            {

                                foreach (ObjectId objid in block)
                                {

                                    using (Entity ent = (Entity)tm.GetObject(objid, OpenMode.ForRead, false, true))
                                    {

                                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();

                                        bool isblockfound = false;
                                        if (!string.IsNullOrEmpty(block_handle))
                                        {
                                            if (ent.Handle.ToString() == block_handle)
                                            {
                                                isblockfound = true;
                                            }
                                        }

                                        BlockReference bref = ent as BlockReference;

                                        if (bref != null)
                                        {
                                            if (!string.IsNullOrEmpty(rblockName))
                                            {
                                                if (bref.Name.ToLower().Equals(rblockName.ToLower()))
                                                {
                                                    isblockfound = true;
                                                }
                                            }
                                        }

                                        // Same filter logic as the active-drawing reader: a plain
                                        // block reference AND (no filters OR handle or name
                                        // matched).
                                        if (bref != null && ent.GetRXClass().Name == "AcDbBlockReference" && string.IsNullOrEmpty(block_handle) & string.IsNullOrEmpty(rblockName) | isblockfound)
                                        {
                                            ObjectId btrId = bref.BlockTableRecord;
                                            BlockTableRecord btr = (BlockTableRecord)tm.GetObject(btrId, OpenMode.ForRead);
                                            if (btr.HasAttributeDefinitions)
                                            {
                                                foreach (ObjectId id in btr)
                                                {
                                                    DBObject obj = tm.GetObject(id, OpenMode.ForRead);
                                                    if (obj is AttributeDefinition)
                                                    {
                                                        AttributeDefinition ad = (AttributeDefinition)obj;
                                                        blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                                    }
                                                }
                                            }

                                            AttributeCollection attcol = bref.AttributeCollection;
                                            foreach (ObjectId pObjID in attcol)
                                            {
                                                try
                                                {
                                                    AttributeReference pAttr = (AttributeReference)tm.GetObject(pObjID, OpenMode.ForRead);

                                                    IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                                    BlockTableRecord rec = (BlockTableRecord)bref.BlockTableRecord.GetObject(OpenMode.ForRead);
                                                    if (rec.IsLayout)
                                                    {
                                                        Layout lay = (Layout)rec.LayoutId.GetObject(OpenMode.ForRead);
                                                        att.attribute_layout_name = lay.LayoutName;
                                                    }
                                                    else
                                                    {
                                                        att.attribute_layout_name = "Model";
                                                    }
                                                    // fn.Name is only the file part, so C:\Jobs\A.dwg is
                                                    // recorded as "A.dwg".
                                                    att.attribute_file_name = fn.Name;
                                                    att.attribute_block_name = bref.Name;
                                                    att.attribute_tag = pAttr.Tag;
                                                    att.attribute_value = pAttr.TextString;
                                                    att.attribute_block_is_in_model = false;
                                                    att.attribute_block_handle = bref.Handle.ToString();
                                                    //get prompt if exists
                                                    try
                                                    {
                                                        var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();
                                                        KeyValuePair<string, string> p = ss[0];
                                                        if (!p.Equals(default(KeyValuePair<string, string>)))
                                                        {
                                                            att.attribute_prompt = p.Value;
                                                        }
                                                        // Model-space duplicates are tested by tag alone, so
                                                        // within model space a tag is kept once however many
                                                        // references carry it.
                                                        if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag)) dwgattributes.Add(att);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                                }
                                            }
                                        }
                                    }
                                }


                            }
                        }


                        //Block Space
                        DBDictionary layoutDict = (DBDictionary)tr.GetObject(db1.LayoutDictionaryId, OpenMode.ForRead);

                        // Iterate through the dictionary
                        if (!foundatts)
                        {
                            // Every layout, Model included, is scanned after model space.
                            foreach (DBDictionaryEntry item in layoutDict)
                            {
                                #region Foreach

                                System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)item;

                                // Get the Layout object
                                Layout layout = (Layout)tr.GetObject((ObjectId)de.Value, OpenMode.ForRead);
                                // Get the associated Block

                                BlockTableRecord block = (BlockTableRecord)tr.GetObject(layout.BlockTableRecordId, OpenMode.ForRead);


                                // Only interested in layout blocks
                                if (block.IsLayout)
                                {

                                    BlockTableRecordEnumerator enumerator = block.GetEnumerator();
                                    while (enumerator.MoveNext())
                                    {
                                        // Open the entity for read
                                        Entity ent = (Entity)tr.GetObject(enumerator.Current, OpenMode.ForRead);

                                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();


                                        bool isblockfound = false;
                                        if (!string.IsNullOrEmpty(block_handle))
                                        {
                                            if (ent.Handle.ToString() == block_handle)
                                            {
                                                isblockfound = true;
                                            }
                                        }
                                        if (ent is BlockReference && !string.IsNullOrEmpty(rblockName) && ((BlockReference)ent).Name.ToLower().Equals(rblockName.ToLower()))
                                        {
                                            isblockfound = true;
                                        }


                                        // BlockReference
                                        if (ent is BlockReference && string.IsNullOrEmpty(block_handle) & string.IsNullOrEmpty(rblockName) | isblockfound)
                                        {
                                            BlockReference bref = (BlockReference)ent;
                                            ObjectId btrId = bref.BlockTableRecord;
                                            BlockTableRecord btr = (BlockTableRecord)tr.GetObject(btrId, OpenMode.ForRead);
                                            if (btr.HasAttributeDefinitions)
                                            {
                                                foreach (ObjectId id in btr)
                                                {
                                                    DBObject obj = tr.GetObject(id, OpenMode.ForRead);
                                                    if (obj is AttributeDefinition)
                                                    {
                                                        AttributeDefinition ad = (AttributeDefinition)obj;
                                                        blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                                    }
                                                }
                                            }

                                            AttributeCollection attcol = bref.AttributeCollection;
                                            foreach (ObjectId pObjID in attcol)
                                            {
                                                try
                                                {
                                                    // The attribute is opened through the manager, which
                                                    // uses the same top transaction as tr.
                                                    AttributeReference pAttr = (AttributeReference)tm.GetObject(pObjID, OpenMode.ForRead);

                                                    IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                                    BlockTableRecord rec = (BlockTableRecord)bref.BlockTableRecord.GetObject(OpenMode.ForRead);
                                                    att.attribute_layout_name = layout.LayoutName;
                                                    att.attribute_file_name = fn.Name;
                                                    att.attribute_block_name = bref.Name;
                                                    att.attribute_tag = pAttr.Tag;
                                                    att.attribute_value = pAttr.TextString;
                                                    att.attribute_block_is_in_model = false;
                                                    att.attribute_block_handle = bref.Handle.ToString();
                                                    //get prompt if exists
                                                    try
                                                    {
                                                        var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();
                                                        KeyValuePair<string, string> p = ss[0];
                                                        if (!p.Equals(default(KeyValuePair<string, string>)))
                                                        {
                                                            att.attribute_prompt = p.Value;
                                                        }
                                                        // Layout duplicates are tested by tag and block
                                                        // handle together. Two DOOR references on a sheet,
                                                        // each with ROOM, both stay. A model-space entry
                                                        // revisited through the Model layout is already
                                                        // present under the same tag and handle, so it is
                                                        // skipped.
                                                        if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag && _att.attribute_block_handle == att.attribute_block_handle)) dwgattributes.Add(att);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion
                            }
                        }

                        tr.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
            return dwgattributes;
        }


        /// <summary>
        /// Reads the active document the same way as GetAttributesDBActive, but with no file
        /// parameter. The SelectM path calls it with an empty handle and the picked block name, so
        /// it gathers that block's tags from model space and every layout.
        /// </summary>
        public List<IxdeRoBATTEUI.Attribute> GetAttributesAllLayout(string block_handle, string rblockName)
        {
            List<IxdeRoBATTEUI.Attribute> dwgattributes = new List<IxdeRoBATTEUI.Attribute>();
            Document doc;
            Database db;
            TransactionManager tm;

            try
            {

                doc = AcadApp.DocumentManager.MdiActiveDocument;




                db = AcadApp.DocumentManager.MdiActiveDocument.Database;
                tm = db.TransactionManager;
                using (Transaction tr = tm.StartTransaction())
                {

#region Model Space
                    //Model Space
                    bool foundatts = false;

                    using (BlockTable bt = (BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead))
                    {
                        using (BlockTableRecord block = (BlockTableRecord)tm.GetObject(bt[BlockTableRecord.ModelSpace],
                                                                                     OpenMode.ForRead))
                        {

                            foreach (ObjectId objid in block)
                            {

                                using (Entity ent = (Entity)tm.GetObject(objid, OpenMode.ForRead, false, true))
                                {

                                    List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();



                                    bool isblockfound = false;
                                    // The handle filter is tested only when a handle was given.
                                    // With an empty handle only the name filter, or no filter,
                                    // applies.
                                    if (!string.IsNullOrEmpty(block_handle))
                                    {
                                        if (ent.Handle.ToString() == block_handle)
                                        {
                                            isblockfound = true;
                                        }
                                    }

                                    BlockReference bref = ent as BlockReference;

                                    if (bref != null)
                                    {
                                        if (!string.IsNullOrEmpty(rblockName))
                                        {
                                            if (bref.Name.ToLower().Equals(rblockName.ToLower()))
                                            {
                                                isblockfound = true;
                                            }
                                        }
                                    }

                                    // Passes plain block references when no filter is given or
                                    // when the handle or name matched.
                                    if (bref != null && ent.GetRXClass().Name == "AcDbBlockReference" && string.IsNullOrEmpty(block_handle) & string.IsNullOrEmpty(rblockName) | isblockfound)
                                    {
                                        ObjectId btrId = bref.BlockTableRecord;
                                        BlockTableRecord btr = (BlockTableRecord)tm.GetObject(btrId, OpenMode.ForRead);
                                        if (btr.HasAttributeDefinitions)
                                        {
                                            foreach (ObjectId id in btr)
                                            {
                                                DBObject obj = tm.GetObject(id, OpenMode.ForRead);
                                                if (obj is AttributeDefinition)
                                                {
                                                    AttributeDefinition ad = (AttributeDefinition)obj;
                                                    blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                                }
                                            }
                                        }

                                        AttributeCollection attcol = bref.AttributeCollection;
                                        foreach (ObjectId pObjID in attcol)
                                        {
                                            try
                                            {
                                                AttributeReference pAttr = (AttributeReference)tm.GetObject(pObjID, OpenMode.ForRead);

                                                IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                                BlockTableRecord rec = (BlockTableRecord)bref.BlockTableRecord.GetObject(OpenMode.ForRead);
                                                if (rec.IsLayout)
                                                {
                                                    Layout lay = (Layout)rec.LayoutId.GetObject(OpenMode.ForRead);
                                                    att.attribute_layout_name = lay.LayoutName;
                                                }
                                                else
                                                {
                                                    att.attribute_layout_name = "Model";
                                                }
                                                // doc.Name is recorded for every entry, so rows from
                                                // this reader can be told apart from side-database
                                                // rows, which carry only a file name.
                                                att.attribute_file_name = doc.Name;
                                                att.attribute_block_name = bref.Name;
                                                att.attribute_tag = pAttr.Tag;
                                                att.attribute_value = pAttr.TextString;
                                                att.attribute_block_is_in_model = false;
                                                att.attribute_block_handle = bref.Handle.ToString();

                                                //get prompt if exists
                                                try
                                                {
                                                    var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();

                                                    KeyValuePair<string, string> p = ss[0];
                                                    if (!p.Equals(default(KeyValuePair<string, string>)))
                                                    {
                                                        att.attribute_prompt = p.Value;
                                                    }

                                                    // Duplicates are tested by tag alone, so the first
                                                    // reference visited supplies the value shown for
                                                    // each tag.
                                                    if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag)) dwgattributes.Add(att);
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                            }
                                        }
                                    }
                                }
                            }


                        }
                    }
#endregion

                    //Block Space
                    DBDictionary layoutDict = (DBDictionary)tr.GetObject(db.LayoutDictionaryId, OpenMode.ForRead);

                    // Iterate through the dictionary
                    if (!foundatts)
                    {
                        // Model space is revisited here through the Model layout. Repeated tags
                        // are dropped by the tag check.
                        foreach (DBDictionaryEntry item in layoutDict)
                        {
                            #region Foreach

                            System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)item;

                            // Get the Layout object
                            Layout layout = (Layout)tr.GetObject((ObjectId)de.Value, OpenMode.ForRead);
                            // Get the associated Block

                            BlockTableRecord block = (BlockTableRecord)tr.GetObject(layout.BlockTableRecordId, OpenMode.ForRead);


                            // Only interested in layout blocks
                            if (block.IsLayout)
                            {

                                BlockTableRecordEnumerator enumerator = block.GetEnumerator();
                                while (enumerator.MoveNext())
                                {
                                    // Open the entity for read
                                    Entity ent = (Entity)tr.GetObject(enumerator.Current, OpenMode.ForRead);

                                    List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();


                                    bool isblockfound = false;
                                    if (!string.IsNullOrEmpty(block_handle))
                                    {
                                        if (ent.Handle.ToString() == block_handle)
                                        {
                                            isblockfound = true;
                                        }
                                    }
                                    if (ent is BlockReference && !string.IsNullOrEmpty(rblockName) && ((BlockReference)ent).Name.ToLower().Equals(rblockName.ToLower()))
                                    {
                                        isblockfound = true;
                                    }


                                    // BlockReference
                                    if (ent is BlockReference && string.IsNullOrEmpty(block_handle) & string.IsNullOrEmpty(rblockName) | isblockfound)
                                    {
                                        BlockReference bref = (BlockReference)ent;
                                        ObjectId btrId = bref.BlockTableRecord;
                                        BlockTableRecord btr = (BlockTableRecord)tr.GetObject(btrId, OpenMode.ForRead);
                                        if (btr.HasAttributeDefinitions)
                                        {
                                            foreach (ObjectId id in btr)
                                            {
                                                DBObject obj = tr.GetObject(id, OpenMode.ForRead);
                                                if (obj is AttributeDefinition)
                                                {
                                                    AttributeDefinition ad = (AttributeDefinition)obj;
                                                    blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                                }
                                            }
                                        }

                                        AttributeCollection attcol = bref.AttributeCollection;
                                        foreach (ObjectId pObjID in attcol)
                                        {
                                            try
                                            {
                                                AttributeReference pAttr = (AttributeReference)tr.GetObject(pObjID, OpenMode.ForRead);

                                                IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                                BlockTableRecord rec = (BlockTableRecord)bref.BlockTableRecord.GetObject(OpenMode.ForRead);
                                                // The scanned layout's name labels the entry, so a
                                                // reference in model space found through this loop
                                                // is not relabelled, because its tag is already
                                                // present.
                                                att.attribute_layout_name = layout.LayoutName;
                                                att.attribute_file_name = doc.Name;
                                                att.attribute_block_name = bref.Name;
                                                att.attribute_tag = pAttr.Tag;
                                                att.attribute_value = pAttr.TextString;
                                                att.attribute_block_is_in_model = false;
                                                att.attribute_block_handle = bref.Handle.ToString();
                                                //get prompt if exists
                                                try
                                                {
                                                    var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();
                                                    KeyValuePair<string, string> p = ss[0];
                                                    if (!p.Equals(default(KeyValuePair<string, string>)))
                                                    {
                                                        att.attribute_prompt = p.Value;
                                                    }
                                                    // The same tag-only duplicate rule as the
                                                    // model-space pass keeps the whole result at one
                                                    // entry per tag.
                                                    if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag)) dwgattributes.Add(att);
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion
                        }
                    }

                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
            return dwgattributes;
        }

        /// <summary>
        /// Reads the attributes of the current space only. With the Model tab active it scans model
        /// space; otherwise it scans only the layout named by CTAB. A non-empty block_handle
        /// narrows the result to one reference. Duplicates are dropped by tag.
        /// </summary>
        public List<IxdeRoBATTEUI.Attribute> GetAttributes(string block_handle)
        {
            List<IxdeRoBATTEUI.Attribute> dwgattributes = new List<IxdeRoBATTEUI.Attribute>();
            Document doc;
            Database db;
            TransactionManager tm;

            try
            {

                doc = AcadApp.DocumentManager.MdiActiveDocument;




                db = AcadApp.DocumentManager.MdiActiveDocument.Database;
                tm = db.TransactionManager;
                using (Transaction tr = tm.StartTransaction())
                {


                    //Model Space
                    bool foundatts = false;
                    // The TileMode test decides which of the two scans runs, so exactly one of
                    // them runs on each call.
                    if (!IsInLayout())
                    {
                        using (BlockTable bt = (BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead))
                        {
                            using (BlockTableRecord block = (BlockTableRecord)tm.GetObject(bt[BlockTableRecord.ModelSpace],
                                                                                         OpenMode.ForRead))
                            {

                                foreach (ObjectId objid in block)
                                {

                                    using (Entity ent = (Entity)tm.GetObject(objid, OpenMode.ForRead, false, true))
                                    {

                                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();



                                        bool isblockfound = false;
                                        if (!string.IsNullOrEmpty(block_handle))
                                        {
                                            if (ent.Handle.ToString() == block_handle)
                                            {
                                                isblockfound = true;
                                            }
                                        }


                                        // No name filter here. The test is a plain block reference
                                        // AND (empty handle OR handle matched).
                                        if (ent.GetRXClass().Name == "AcDbBlockReference" && string.IsNullOrEmpty(block_handle) | isblockfound)
                                        {
                                            // The class-name test above has already guaranteed a
                                            // block reference, so the "as" cast cannot give null
                                            // here.
                                            BlockReference bref = ent as BlockReference;
                                            ObjectId btrId = bref.BlockTableRecord;
                                            BlockTableRecord btr = (BlockTableRecord)tm.GetObject(btrId, OpenMode.ForRead);
                                            if (btr.HasAttributeDefinitions)
                                            {
                                                foreach (ObjectId id in btr)
                                                {
                                                    DBObject obj = tm.GetObject(id, OpenMode.ForRead);
                                                    if (obj is AttributeDefinition)
                                                    {
                                                        AttributeDefinition ad = (AttributeDefinition)obj;
                                                        blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                                    }
                                                }
                                            }

                                            AttributeCollection attcol = bref.AttributeCollection;
                                            foreach (ObjectId pObjID in attcol)
                                            {
                                                try
                                                {
                                                    AttributeReference pAttr = (AttributeReference)tm.GetObject(pObjID, OpenMode.ForRead);

                                                    IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                                    BlockTableRecord rec = (BlockTableRecord)bref.BlockTableRecord.GetObject(OpenMode.ForRead);
                                                    if (rec.IsLayout)
                                                    {
                                                        Layout lay = (Layout)rec.LayoutId.GetObject(OpenMode.ForRead);
                                                        att.attribute_layout_name = lay.LayoutName;
                                                    }
                                                    else
                                                    {
                                                        att.attribute_layout_name = "Model";
                                                    }
                                                    att.attribute_file_name = doc.Name;
                                                    att.attribute_block_name = bref.Name;
                                                    att.attribute_tag = pAttr.Tag;
                                                    att.attribute_value = pAttr.TextString;
                                                    att.attribute_block_is_in_model = false;
                                                    att.attribute_block_handle = bref.Handle.ToString();

                                                    //get prompt if exists
                                                    try
                                                    {
                                                        var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();

                                                        KeyValuePair<string, string> p = ss[0];
                                                        if (!p.Equals(default(KeyValuePair<string, string>)))
                                                        {
                                                            att.attribute_prompt = p.Value;
                                                        }

                                                        // Each tag appears once, with the value of the first
                                                        // reference visited that carries it.
                                                        if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag)) dwgattributes.Add(att);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                                }
                                            }
                                        }
                                    }
                                }


                            }
                        }
                    }

                    //Block Space
                    if (IsInLayout())
                    {
                        DBDictionary layoutDict = (DBDictionary)tr.GetObject(db.LayoutDictionaryId, OpenMode.ForRead);

                        // Iterate through the dictionary
                        if (!foundatts)
                        {
                            // Every layout is visited, but only the one matching CTAB is scanned,
                            // through the continue below.
                            foreach (DBDictionaryEntry item in layoutDict)
                            {
                                #region Foreach

                                System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)item;

                                // Get the Layout object
                                Layout layout = (Layout)tr.GetObject((ObjectId)de.Value, OpenMode.ForRead);
                                // Get the associated Block

                                BlockTableRecord block = (BlockTableRecord)tr.GetObject(layout.BlockTableRecordId, OpenMode.ForRead);


                                // Only interested in layout blocks
                                if (block.IsLayout)
                                {

                                    //Only Current Layout
                                    if (layout.LayoutName != (string)Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("CTAB"))
                                    {
                                        continue;
                                    }

                                    BlockTableRecordEnumerator enumerator = block.GetEnumerator();
                                    while (enumerator.MoveNext())
                                    {
                                        // Open the entity for read
                                        Entity ent = (Entity)tr.GetObject(enumerator.Current, OpenMode.ForRead);

                                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();


                                        bool isblockfound = false;
                                        if (!string.IsNullOrEmpty(block_handle))
                                        {
                                            if (ent.Handle.ToString() == block_handle)
                                            {
                                                isblockfound = true;
                                            }
                                        }


                                        // BlockReference
                                        if (ent is BlockReference && string.IsNullOrEmpty(block_handle) | isblockfound)
                                        {
                                            BlockReference bref = (BlockReference)ent;
                                            ObjectId btrId = bref.BlockTableRecord;
                                            BlockTableRecord btr = (BlockTableRecord)tr.GetObject(btrId, OpenMode.ForRead);
                                            if (btr.HasAttributeDefinitions)
                                            {
                                                foreach (ObjectId id in btr)
                                                {
                                                    DBObject obj = tr.GetObject(id, OpenMode.ForRead);
                                                    if (obj is AttributeDefinition)
                                                    {
                                                        AttributeDefinition ad = (AttributeDefinition)obj;
                                                        blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                                    }
                                                }
                                            }

                                            AttributeCollection attcol = bref.AttributeCollection;
                                            foreach (ObjectId pObjID in attcol)
                                            {
                                                try
                                                {
                                                    AttributeReference pAttr = (AttributeReference)tr.GetObject(pObjID, OpenMode.ForRead);

                                                    IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                                    BlockTableRecord rec = (BlockTableRecord)bref.BlockTableRecord.GetObject(OpenMode.ForRead);
                                                    att.attribute_layout_name = layout.LayoutName;
                                                    att.attribute_file_name = doc.Name;
                                                    att.attribute_block_name = bref.Name;
                                                    att.attribute_tag = pAttr.Tag;
                                                    att.attribute_value = pAttr.TextString;
                                                    att.attribute_block_is_in_model = false;
                                                    att.attribute_block_handle = bref.Handle.ToString();
                                                    //get prompt if exists
                                                    try
                                                    {
                                                        var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();
                                                        KeyValuePair<string, string> p = ss[0];
                                                        if (!p.Equals(default(KeyValuePair<string, string>)))
                                                        {
                                                            att.attribute_prompt = p.Value;
                                                        }
                                                        if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag)) dwgattributes.Add(att);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion
                            }
                        }
                    }

                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
            return dwgattributes;
        }

        /// <summary>
        /// Writes values from data into attribute references of the active drawing, in model space
        /// and then in every layout. An optional block_handle limits the writes to one reference.
        /// The returned list is always empty, and isMultiple does not affect the writes. Errors are
        /// reported per attribute, and the rest still run.
        /// </summary>
        public List<IxdeRoBATTEUI.Attribute> UpdateAttributes(string block_handle, List<IxdeRoBATTEUI.Attribute> data, bool isMultiple)
        {
            List<IxdeRoBATTEUI.Attribute> dwgattributes = new List<IxdeRoBATTEUI.Attribute>();
            try
            {


                Document doc = AcadApp.DocumentManager.MdiActiveDocument;
                Database db = AcadApp.DocumentManager.MdiActiveDocument.Database;
                TransactionManager tm = db.TransactionManager;
                using (Transaction tr = tm.StartTransaction())
                {


                    //Model Space
                    bool foundatts = false;
                        // Model space is always scanned here, whatever tab is current, unlike the
                        // readers that check TileMode.
                        using (BlockTable bt = (BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead))
                        {
                            using (BlockTableRecord block = (BlockTableRecord)tm.GetObject(bt[BlockTableRecord.ModelSpace],
                                                                                         OpenMode.ForRead))
                            {

                                foreach (ObjectId objid in block)
                                {

                                    using (Entity ent = (Entity)tm.GetObject(objid, OpenMode.ForRead, false, true))
                                    {

                                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();


                                        bool isblockfound = false;
                                        if (!string.IsNullOrEmpty(block_handle))
                                        {
                                            if (ent.Handle.ToString() == block_handle)
                                            {
                                                isblockfound = true;
                                            }
                                        }


                                        // The same (empty handle OR matched) rule as GetAttributes
                                        // selects which references get written.
                                        if (ent.GetRXClass().Name == "AcDbBlockReference" && string.IsNullOrEmpty(block_handle) | isblockfound)
                                        {
                                            BlockReference pBlkRef = ent as BlockReference;
                                            AttributeCollection attcol = pBlkRef.AttributeCollection;

                                            foreach (ObjectId pObjID in attcol)
                                            {
                                                try
                                                {
                                                    // Each attribute reference is opened for write
                                                    // inside the transaction, even though its owner was
                                                    // opened for read.
                                                    AttributeReference pAttr = (AttributeReference)tm.GetObject(pObjID, OpenMode.ForWrite);

                                                    // The first item in data with the same tag and block
                                                    // name, both compared ignoring case, supplies the
                                                    // value. For example, {tag "ROOM", block "Door",
                                                    // value "101"} writes 101 into a ROOM attribute of
                                                    // every DOOR reference. Handles are not compared.
                                                    IxdeRoBATTEUI.Attribute att = data.Where(_att => _att.attribute_tag.ToLower() == pAttr.Tag.ToLower() && pBlkRef.Name.ToLower() == _att.attribute_block_name.ToLower()).FirstOrDefault();

                                                        if (att != null)
                                                        {
                                                            // Null and empty values both write an empty string,
                                                            // so a blank field in the form clears the attribute.
                                                            if (string.IsNullOrEmpty(att.attribute_value))
                                                            {
                                                                pAttr.TextString = string.Empty;
                                                            }
                                                            else
                                                            {
                                                                pAttr.TextString = att.attribute_value;
                                                            }
                                                        }
                                                }
                                                catch (Exception ex)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                                }
                                            }
                                        }
                                    }
                                }


                            }
                        }

                    //Block Space
                    DBDictionary layoutDict = (DBDictionary)tr.GetObject(db.LayoutDictionaryId, OpenMode.ForRead);

                    // Iterate through the dictionary
                    if (!foundatts)
                    {
                        // The Model layout is among the layouts, so model-space attributes can be
                        // written a second time with the same value, which leaves the result
                        // unchanged.
                        foreach (DBDictionaryEntry item in layoutDict)
                        {
                            #region Foreach

                            System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)item;

                            // Get the Layout object
                            Layout layout = (Layout)tr.GetObject((ObjectId)de.Value, OpenMode.ForRead);
                            // Get the associated Block

                            BlockTableRecord block = (BlockTableRecord)tr.GetObject(layout.BlockTableRecordId, OpenMode.ForRead);


                            // Only interested in layout blocks
                            if (block.IsLayout)
                            {
                                BlockTableRecordEnumerator enumerator = block.GetEnumerator();
                                while (enumerator.MoveNext())
                                {
                                    // Open the entity for read
                                    Entity ent = (Entity)tr.GetObject(enumerator.Current, OpenMode.ForRead);

                                    List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();


                                    bool isblockfound = false;
                                    if (!string.IsNullOrEmpty(block_handle))
                                    {
                                        if (ent.Handle.ToString() == block_handle)
                                        {
                                            isblockfound = true;
                                        }
                                    }


                                    // BlockReference
                                    if (ent is BlockReference && string.IsNullOrEmpty(block_handle) | isblockfound)
                                    {
                                        BlockReference pBlkRef = (BlockReference)ent;
                                        AttributeCollection attcol = pBlkRef.AttributeCollection;

                                        foreach (ObjectId pObjID in attcol)
                                        {
                                            try
                                            {
                                                AttributeReference pAttr = (AttributeReference)tm.GetObject(pObjID, OpenMode.ForWrite);
                                                // Same matching rule as in model space. Attributes
                                                // with no matching item in data keep their value.
                                                IxdeRoBATTEUI.Attribute att = data.Where(_att => _att.attribute_tag.ToLower() == pAttr.Tag.ToLower() && pBlkRef.Name.ToLower() == _att.attribute_block_name.ToLower()).FirstOrDefault();
                                                if (att != null)
                                                {
                                                    if (string.IsNullOrEmpty(att.attribute_value))
                                                    {
                                                        pAttr.TextString = string.Empty;
                                                    }
                                                    else
                                                    {
                                                        pAttr.TextString = att.attribute_value;
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion
                        }
                    }
                    // All writes in both passes are committed together, so an exception that
                    // escapes before this point leaves the drawing unchanged.
                    tr.Commit();
                }
                // Regen redraws the drawing so the new attribute text appears on screen.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.Regen();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
            return dwgattributes;
        }

        /// <summary>
        /// Returns the hex handle of the attribute reference with the given tag (ignoring case) on
        /// the block whose handle equals att.attribute_block_handle. Returns an empty string when
        /// nothing matches or the drawing has no block references.
        /// </summary>
        public string getAttributeObject(IxdeRoBATTEUI.Attribute att)
        {
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            List<IxdeRoBATTEUI.Attribute> dwgattributes = new List<IxdeRoBATTEUI.Attribute>();

            try
            {

                using (Transaction tr =db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead);

                    // DXF group code 0 filters by entity type, and "INSERT" is the type name of
                    // block references.
                    TypedValue[] filterlist = new TypedValue[1]  {
                                    new TypedValue(0, "INSERT")
                                };
                    SelectionFilter filter = new SelectionFilter(filterlist);
                    // SelectAll selects without prompting the user. Any status other than OK,
                    // including when nothing matches, falls through to the empty-string result.
                    PromptSelectionResult selRes = ed.SelectAll(filter);
                    if (selRes.Status == PromptStatus.OK)
                    {
                        if (selRes.Value.Count != 0)
                        {
                            SelectionSet objectIdCollection = selRes.Value;

                            foreach (ObjectId objId in objectIdCollection.GetObjectIds())
                            {
                                BlockReference pBlkRef = (BlockReference)tr.GetObject(objId, OpenMode.ForWrite);
                                AttributeCollection attcol = pBlkRef.AttributeCollection;
                                foreach (ObjectId pObjID in attcol)
                                {
                                    try
                                    {
                                        AttributeReference pAttr = (AttributeReference)tr.GetObject(pObjID, OpenMode.ForWrite);
                                        // The handle must match exactly as written by
                                        // Handle.ToString, so it has to come from one of the
                                        // readers above.
                                        if (pAttr.Tag.ToLower() == att.attribute_tag.ToLower() && pBlkRef.Handle.ToString() == att.attribute_block_handle)
                                        {
                                            Handle e1 = pAttr.Handle;

                                            // Returning inside the using block disposes the
                                            // transaction without Commit. No object was modified,
                                            // so nothing is lost.
                                            return e1.ToString();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                    }
                                }
                            }
                        }
                    }
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                ed.WriteMessage(ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// Prompts the user to select block references, then writes values from data into their
        /// attributes, matched by tag and block name ignoring case. Writes are committed and
        /// followed by a regen. A cancelled or empty selection changes nothing.
        /// </summary>
        public void update_selected_block_reference(List<IxdeRoBATTEUI.Attribute> data)
        {
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            List<IxdeRoBATTEUI.Attribute> dwgattributes = new List<IxdeRoBATTEUI.Attribute>();

            try
            {

                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead);

                    // Group code 0 with "INSERT" limits the selection to block references.
                    // HasSubentities (66) set to 1 limits it further to references that carry
                    // attributes.
                    TypedValue[] filterlist = new TypedValue[2]  {
                                    new TypedValue(0, "INSERT"),
                                    new TypedValue((int) DxfCode.HasSubentities, 1 )
                                };
                    SelectionFilter filter = new SelectionFilter(filterlist);
                    PromptSelectionOptions ps = new PromptSelectionOptions();

                    ps.MessageForAdding = "Select entities: ";
                    // GetSelection lets the user pick any number of objects. A cancel skips the
                    // write loop, and the empty transaction is committed.
                    PromptSelectionResult selRes = ed.GetSelection(ps, filter);

                    if (selRes.Status == PromptStatus.OK)
                    {
                        if (selRes.Value.Count != 0)
                        {
                            SelectionSet objectIdCollection = selRes.Value;

                            foreach (ObjectId objId in objectIdCollection.GetObjectIds())
                            {
                                BlockReference pBlkRef = (BlockReference)tr.GetObject(objId, OpenMode.ForWrite);
                                AttributeCollection attcol = pBlkRef.AttributeCollection;
                                foreach (ObjectId pObjID in attcol)
                                {
                                    try
                                    {
                                        AttributeReference pAttr = (AttributeReference)tr.GetObject(pObjID, OpenMode.ForWrite);
                                        // The same first-match rule as UpdateAttributes: an item
                                        // applies to every selected reference of that block name,
                                        // whatever its handle.
                                        IxdeRoBATTEUI.Attribute att = data.Where(_att => _att.attribute_tag.ToLower() == pAttr.Tag.ToLower() && pBlkRef.Name.ToLower() == _att.attribute_block_name.ToLower()).FirstOrDefault();
                                        if (att != null)
                                        {
                                            if (string.IsNullOrEmpty(att.attribute_value))
                                            {
                                                pAttr.TextString = string.Empty;
                                            }
                                            else
                                            {
                                                pAttr.TextString = att.attribute_value;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                    }
                                }
                            }
                        }
                    }
                    // Writes take effect only on Commit. The regen that follows makes them
                    // visible.
                    tr.Commit();
                }
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.Regen();
            }
            catch (Exception ex)
            {
                ed.WriteMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Prompts in the given document for one attributed block reference. It returns the
        /// reference's name through selectedblock, shows its attributes in frmSelect, and reports
        /// whether a reference was taken.
        /// </summary>
        public bool select_block_reference(ref string selectedblock, Document doc)
        {
            Database db = doc.Database;
            Editor ed = doc.Editor;


            bool is_atts_found = false;
            List<IxdeRoBATTEUI.Attribute> dwgattributes = new List<IxdeRoBATTEUI.Attribute>();

            try
            {

                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead);

                    TypedValue[] filterlist = new TypedValue[2]  {
                                    new TypedValue(0, "INSERT"),
                                    new TypedValue((int) DxfCode.HasSubentities, 1 )
                                };
                    SelectionFilter filter = new SelectionFilter(filterlist);
                    PromptSelectionOptions ps = new PromptSelectionOptions();

                    ps.MessageForAdding = "Select entities: ";
                    // SingleOnly ends the prompt after the first pick, so at most one reference
                    // comes back.
                    ps.SingleOnly = true;
                    PromptSelectionResult selRes = ed.GetSelection(ps, filter);

                    if (selRes.Status == PromptStatus.Cancel)
                    {
                        ed.WriteMessage("\nSelection cancelled by user.");
                    }
                    // Picks that match the filter nothing give an empty set, and the prompt
                    // repeats. A cancel leaves Value null, which ends the loop.
                    while (selRes.Value != null && selRes.Value.Count == 0)
                    {
                        ed.WriteMessage("\nBlock with attributes not found. Please try again.");
                        selRes = ed.GetSelection(ps, filter);

                        if (selRes.Status == PromptStatus.Cancel)
                        {
                            is_atts_found = false;
                        }

                    }

                    if (selRes.Value != null && selRes.Value.Count != 0)
                    {
                        SelectionSet objectIdCollection = selRes.Value;

                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();


                        foreach (ObjectId objId in objectIdCollection.GetObjectIds())
                        {
                            // Set as soon as a reference is taken. It goes back to false only if
                            // reading one of its attributes fails.
                            is_atts_found = true;
                            BlockReference pBlkRef = (BlockReference)tr.GetObject(objId, OpenMode.ForWrite);

                            BlockReference pSelectedBlkRef = pBlkRef;

                            // The name is passed back to SelectM, which uses it as the block-name
                            // filter for every drawing it reads.
                            selectedblock = pSelectedBlkRef.Name;

                            ObjectId btrId = pSelectedBlkRef.BlockTableRecord;
                            BlockTableRecord btr = (BlockTableRecord)tr.GetObject(btrId, OpenMode.ForRead);
                            if (btr.HasAttributeDefinitions)
                            {
                                foreach (ObjectId id in btr)
                                {
                                    DBObject obj = tr.GetObject(id, OpenMode.ForRead);
                                    if (obj is AttributeDefinition)
                                    {
                                        AttributeDefinition ad = (AttributeDefinition)obj;
                                        blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                    }
                                }
                            }


                            AttributeCollection attcol = pSelectedBlkRef.AttributeCollection;
                            foreach (ObjectId pObjID in attcol)
                            {
                                try
                                {
                                    AttributeReference pAttr = (AttributeReference)tr.GetObject(pObjID, OpenMode.ForRead);
                                    IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                    BlockTableRecord rec = (BlockTableRecord)pSelectedBlkRef.BlockTableRecord.GetObject(OpenMode.ForRead);
                                    // rec is the referenced block definition. Unless that
                                    // definition is a layout block, entries are labelled "Model".
                                    if (rec.IsLayout)
                                    {
                                        Layout lay = (Layout)rec.LayoutId.GetObject(OpenMode.ForRead);
                                        att.attribute_layout_name = lay.LayoutName;
                                    }
                                    else
                                    {
                                        att.attribute_layout_name = "Model";
                                    }
                                    att.attribute_file_name = doc.Name;
                                    att.attribute_block_name = pSelectedBlkRef.Name;
                                    att.attribute_tag = pAttr.Tag;
                                    att.attribute_value = pAttr.TextString;
                                    att.attribute_block_is_in_model = false;
                                    att.attribute_block_handle = pSelectedBlkRef.Handle.ToString();
                                    //get prompt if exists
                                    try
                                    {
                                        var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();
                                        KeyValuePair<string, string> p = ss[0];
                                        if (!p.Equals(default(KeyValuePair<string, string>)))
                                        {
                                            att.attribute_prompt = p.Value;
                                        }
                                        // Tags are kept once each, and an attribute whose tag has
                                        // no attribute definition in the block is dropped by the
                                        // empty catch above it.
                                        if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag)) dwgattributes.Add(att);
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure while reading an attribute marks the pick as not
                                    // found, although the entries already gathered are still
                                    // shown.
                                    is_atts_found = false;
                                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                }
                            }


                        }
                    }
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                ed.WriteMessage(ex.ToString());
            }

            #region Send to g GUI
            // frmSelect is shown only when at least one attribute was gathered. A cancelled prompt
            // or a block without matching definitions opens no form.
            if (dwgattributes.Count != 0)
            {
                try
                {
                    IxdeRoBATTEUI.frmSelect frm = new IxdeRoBATTEUI.frmSelect();
                    try
                    {
                        frm.attributes = dwgattributes;
                        frm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message + "  " + ex.StackTrace);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                }
            }
            #endregion
            // True when a reference was picked and no attribute read failed. False after a cancel.
            return is_atts_found;
        }

        /// <summary>
        /// Same flow as the overload above, but it always uses the active document, labels entries
        /// with the current tab name, and returns nothing.
        /// </summary>
        public void select_block_reference(ref string selectedblock)
        {
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;


            List<IxdeRoBATTEUI.Attribute> dwgattributes = new List<IxdeRoBATTEUI.Attribute>();

            try
            {

                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead);

                    TypedValue[] filterlist = new TypedValue[2]  {
                                    new TypedValue(0, "INSERT"),
                                    new TypedValue((int) DxfCode.HasSubentities, 1 )
                                };
                    SelectionFilter filter = new SelectionFilter(filterlist);
                    PromptSelectionOptions ps = new PromptSelectionOptions();

                    ps.MessageForAdding = "Select entities: ";
                    ps.SingleOnly = true;
                    PromptSelectionResult selRes = ed.GetSelection(ps, filter);

                    if (selRes.Status == PromptStatus.Cancel)
                    {
                        ed.WriteMessage("\nSelection cancelled by user.");
                    }
                    while (selRes.Value != null && selRes.Value.Count == 0)
                    {
                        ed.WriteMessage("\nBlock with attributes not found. Please try again.");
                        selRes = ed.GetSelection(ps, filter);

                        if (selRes.Status == PromptStatus.Cancel)
                        {
                            // A cancel during a retry leaves at once. Disposing the uncommitted
                            // transaction discards nothing, since nothing was changed.
                            return;
                        }

                    }

                    if (selRes.Value != null && selRes.Value.Count != 0)
                    {
                        SelectionSet objectIdCollection = selRes.Value;

                        List<KeyValuePair<string, string>> blockAttributesTags = new List<KeyValuePair<string, string>>();


                        foreach (ObjectId objId in objectIdCollection.GetObjectIds())
                        {
                           
                            BlockReference pBlkRef = (BlockReference)tr.GetObject(objId, OpenMode.ForWrite);

                            BlockReference pSelectedBlkRef = pBlkRef;

                            // With SingleOnly, at most one reference is visited, so selectedblock
                            // ends up as that reference's name or stays empty.
                            selectedblock = pSelectedBlkRef.Name;

                            ObjectId btrId = pSelectedBlkRef.BlockTableRecord;
                            BlockTableRecord btr = (BlockTableRecord)tr.GetObject(btrId, OpenMode.ForRead);
                            if (btr.HasAttributeDefinitions)
                            {
                                foreach (ObjectId id in btr)
                                {
                                    DBObject obj = tr.GetObject(id, OpenMode.ForRead);
                                    if (obj is AttributeDefinition)
                                    {
                                        AttributeDefinition ad = (AttributeDefinition)obj;
                                        blockAttributesTags.Add(new KeyValuePair<string, string>(ad.Tag, ad.Prompt));
                                    }
                                }
                            }


                            AttributeCollection attcol = pSelectedBlkRef.AttributeCollection;
                            foreach (ObjectId pObjID in attcol)
                            {
                                try
                                {
                                    AttributeReference pAttr = (AttributeReference)tr.GetObject(pObjID, OpenMode.ForRead);
                                    IxdeRoBATTEUI.Attribute att = new IxdeRoBATTEUI.Attribute();
                                    BlockTableRecord rec = (BlockTableRecord)pSelectedBlkRef.BlockTableRecord.GetObject(OpenMode.ForRead);
                                    
                                        // The current tab's name from CTAB labels every entry,
                                        // whichever space the picked block lives in.
                                        att.attribute_layout_name = (string) Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("CTAB");
                                    
                                    
                                    att.attribute_file_name = doc.Name;
                                    att.attribute_block_name = pSelectedBlkRef.Name;
                                    att.attribute_tag = pAttr.Tag;
                                    att.attribute_value = pAttr.TextString;
                                    att.attribute_block_is_in_model = false;
                                    att.attribute_block_handle = pSelectedBlkRef.Handle.ToString();
                                    //get prompt if exists
                                    try
                                    {
                                        var ss = blockAttributesTags.Where(d => d.Key == pAttr.Tag).ToArray();
                                        KeyValuePair<string, string> p = ss[0];
                                        if (!p.Equals(default(KeyValuePair<string, string>)))
                                        {
                                            att.attribute_prompt = p.Value;
                                        }
                                        // One entry per tag, as in the other readers.
                                        if (!dwgattributes.Any(_att => _att.attribute_tag == att.attribute_tag)) dwgattributes.Add(att);
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                catch (Exception ex)
                                {
                                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                                }
                            }
                        }
                    }
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                ed.WriteMessage(ex.ToString());
            }

            #region Send to g GUI
            // As in the overload above, frmSelect opens only when attributes were found.
            if (dwgattributes.Count != 0)
            {
                try
                {
                    IxdeRoBATTEUI.frmSelect frm = new IxdeRoBATTEUI.frmSelect();
                    try
                    {
                        frm.attributes = dwgattributes;
                        frm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message + "  " + ex.StackTrace);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
                }
            }
            #endregion
        }

        /// <summary>
        /// LISP helper taking a point and a line's hex handle. It returns the point transformed by
        /// the line's entity coordinate system and prints several versions of the point to the
        /// command line. Any failure, such as wrong argument types or a handle that is not a line,
        /// is swallowed, and an empty result is returned.
        /// </summary>
        [LispFunction("eltrans")]
        public ResultBuffer eltrans(ResultBuffer rb)
        {
            ResultBuffer res = new ResultBuffer();

            try
            {
                Editor ed =AcadApp.DocumentManager.MdiActiveDocument.Editor;
                Document doc = AcadApp.DocumentManager.MdiActiveDocument;
                // Argument 1 must be the handle as a string. For example, "2A3" parses as 675
                // through base 16. Argument 0 must be a 3D point.
                long longhandle = Convert.ToInt64((string)rb.AsArray()[1].Value, 16);
                Handle et = new Handle(longhandle);
                // The lookup uses the working database and does not create an id for an unknown
                // handle.
                ObjectId obID = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase.GetObjectId(false, et, 0);

                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {

                    // "as Line" gives null for any other entity type, and the Ecs access below
                    // then throws into the empty catch.
                    Line l1 = (tr.GetObject(obID, OpenMode.ForWrite)) as Line;

                    Point3d pt2trans = (Point3d)rb.AsArray()[0].Value;

                    // The point, transformed by the line's Ecs matrix, is the only value returned
                    // to LISP.
                    res.Add(new TypedValue(5009, pt2trans.TransformBy(l1.Ecs)));

                    Matrix3d mat = Autodesk.AutoCAD.Geometry.Matrix3d.WorldToPlane(Autodesk.AutoCAD.Geometry.Vector3d.ZAxis);

                    // The point is transformed by the inverse of the current UCS, and below by the
                    // world-to-plane matrix for the Z axis, only for the printed messages.
                    Point3d wcsPt = pt2trans.TransformBy(doc.Editor.CurrentUserCoordinateSystem.Inverse());
                    Point3d ucsPt = pt2trans.TransformBy(mat);
                    
                    doc.Editor.WriteMessage(string.Format("\npt2trans in WCS: {0}", pt2trans));
                    doc.Editor.WriteMessage(string.Format("\npt2trans in UCS: {0}", wcsPt));
                    doc.Editor.WriteMessage(string.Format("\npt2trans in OCS/ECS: {0}", ucsPt));
                    doc.Editor.WriteMessage(string.Format("\npt2trans in Transformby ECS: {0}", pt2trans.TransformBy(l1.Ecs)));
                    
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
            }
            return res;
        }

        #endregion

        #region IxdeRo Code

        /// <summary>
        /// Reports whether applicationpath appears in the host's support file search path. It uses
        /// the host's COM application object, so no interop assembly is referenced.
        /// </summary>
        public static bool getSupportPath(string applicationpath)
        {
            object acadObject = AcadApp.AcadApplication;

            return getSupportPath(acadObject, applicationpath);
        }

        private static bool getSupportPath(object acadObject, string applicationpath)
        {
            try
            {
                // InvokeMember reads Preferences, then Files, then SupportPath by name through
                // late binding. A failure at any step is swallowed and gives false.
                object appPreferences = acadObject.GetType().InvokeMember("Preferences", BindingFlags.GetProperty, null, acadObject, null);

                object _FilesPreferences = appPreferences.GetType().InvokeMember("Files", BindingFlags.GetProperty, null, appPreferences, null);
                string s = (string)_FilesPreferences.GetType().InvokeMember("SupportPath", BindingFlags.GetProperty, null, _FilesPreferences, null);

                // One trailing backslash is removed so the folder matches its form in the search
                // path. For example, C:\Tools\ becomes C:\Tools.
                if (applicationpath.EndsWith("\\"))
                {
                    applicationpath = applicationpath.Substring(0, applicationpath.Length - 1);
                }
                // A plain case-insensitive substring test, so any support entry containing the
                // text counts, for example c:\tools matching C:\Tools.
                if (s.ToLower().Contains(applicationpath.ToLower()))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }



        #endregion

        #region IExtensionApplication Members

        /// <summary>
        /// Runs once when the host loads the assembly. It records where the assembly lives, makes
        /// every document created later load the LISP file, and queues the same load in the
        /// document already open.
        /// </summary>
        void IExtensionApplication.Initialize()
        {
            #region General

            // CodeBase is a file URI. Uri.LocalPath turns it into a normal path, and
            // GetDirectoryName keeps only the folder, so ...\Tools\Plugin.dll gives ...\Tools.
            string codeBase = Assembly.GetExecutingAssembly().CodeBase;
            string filePath = new Uri(codeBase).LocalPath;
            string fullPath = System.IO.Path.GetDirectoryName(filePath);

            // Must be set before c:cbatte runs, because the settings file and the export script
            // calls are both built from this folder.
            GblVal.baseDirectory = fullPath;

            DocumentCollection dm = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;
            // The handler loads the LISP file into each new document, because a loaded LISP file
            // applies only to the document it was loaded in.
            dm.DocumentCreated += new DocumentCollectionEventHandler(DocCollection_DocumentCreated);

            Document curDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            // Backslashes become forward slashes because a backslash starts an escape in a LISP
            // string. The load is queued, so it runs once the document is idle.
            curDoc.SendStringToExecute("(load \"" + fullPath.Replace("\\", "/") + "/" + GblVal.lisp_filename + "\") ", true, false, false);

            #endregion
        }

        /// <summary>
        /// Queues the same load command for the new document, using the folder stored in
        /// GblVal.baseDirectory by Initialize.
        /// </summary>
        private void DocCollection_DocumentCreated(Object sender, DocumentCollectionEventArgs e)
        {
            Document curDoc = e.Document;
            curDoc.SendStringToExecute("(load \"" + GblVal.baseDirectory.Replace("\\", "/") + "/" + GblVal.lisp_filename + "\") ", true, false, false);
        }

        void IExtensionApplication.Terminate()
        {
        }

        #endregion
    }

    #endregion
}
