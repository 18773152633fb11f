/*
 * Drives the plug-in's c:cbatte and eltrans LISP functions end to end through PlugInSession. Each
 * test opens a fresh session, queues editor picks and scripted user actions, runs the function and
 * then checks four things: the returned result buffer as text, the text recorded for each shown
 * dialog or message in Script.Seen, the attribute values written back to the drawing, and the
 * commands sent to the command line. The scripted actions are lined up with the dialogs in the
 * order they appear. Expected values rest on the copied drawing fixtures, whose attribute handles
 * (such as 2A2 or 2C1) the tests read directly.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using CadHost;
using Xunit;
using CoreApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace Tests.BATTEUICommands
{
    public class CbatteTests
    {
        [Fact]
        public void Initialize_LoadsLispFile_InActiveAndEveryNewDocument()
        {
            using (var s = new PlugInSession())
            {
                string dir = Path.GetDirectoryName(typeof(IxdeRoBATTEUI.GblVal).Assembly.Location);
                // The expected command loads the LISP file beside the plug-in assembly and ends
                // with a space; it must be the only command the active document receives.
                string load = "(load \"" + dir + "/IxdeRoBATTE_v11.lsp\") ";
                Assert.Equal(new[] { load }, s.Doc.CommandLine);
                // A drawing opened after Initialize must get the same single load command, so the
                // plug-in also serves documents created later, not just the one active at load.
                Document b = DocumentCollectionExtension.Open(CoreApp.DocumentManager, Path.Combine(s.Folder, "B.dwg"));
                Assert.Equal(new[] { load }, b.CommandLine);
            }
        }

        [Fact]
        public void Update_WritesEditedValueToEveryBlockOfThatName()
        {
            using (var s = new PlugInSession())
            {
                // The first action edits the REV value in the grid and presses Update; the second
                // closes the dialog shown after the confirmation message, which ends the run.
                string result = s.Run("c:cbatte", null,
                    f => { UserScript.Edit(f, "dataGridView1", "REV", "B"); UserScript.Click(f, "buttonUpdate"); },
                    f => f.Close());
                Assert.Equal("((5010,0))", result);
                Assert.Equal("[message] Attributes in current drawing udpated successfully", s.Script.Seen[1]);
                Assert.Contains("TITLE | REV | Revision | B", s.Script.Seen[2]);
                // Update writes to every block of the edited name, so both REV attributes become B
                // while 2A1, the NAME attribute holding Ground floor, keeps its value.
                Assert.Equal(new[] { "B", "B", "Ground floor" }, new[] { s.Value("2A2"), s.Value("3A2"), s.Value("2A1") });
            }
        }

        [Fact]
        public void UpdateSelected_WritesOnlyToPickedBlocks()
        {
            using (var s = new PlugInSession())
            {
                // Queued before the run, this pick answers the selection prompt that Update
                // Selected raises, so only block 2C0 gets 999 in 2C1 while 2B1 of another ROOM
                // block keeps 101.
                s.Doc.Editor.Picks.Enqueue(new[] { "2C0" });
                s.Run("c:cbatte", null,
                    f => { UserScript.Edit(f, "dataGridView1", "NO", "999"); UserScript.Click(f, "buttonUpdateSelected"); });
                Assert.Equal(new[] { "101", "999" }, new[] { s.Value("2B1"), s.Value("2C1") });
            }
        }

        [Fact]
        public void BlockChosenInBlocksTab_ReadsActiveDrawing_AndLeavesItUsable()
        {
            using (var s = new PlugInSession())
            {
                s.Run("c:cbatte", null,
                    f =>
                    {
                        // Choosing the second block in the Blocks tab and returning to the first
                        // tab reloads the grid from the active drawing; the update that follows
                        // must still reach 2C1.
                        UserScript.Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                        UserScript.Get<ListView>(f, "listView1").Items[1].Selected = true;
                        UserScript.Get<TabControl>(f, "tabControl1").SelectedIndex = 0;
                        UserScript.Edit(f, "dataGridView1", "NO", "205");
                        UserScript.Click(f, "buttonUpdate");
                    });
                Assert.Equal("205", s.Value("2C1"));
                // No recorded dialog or message may mention an exception or a failure, so the tab
                // switch must leave the drawing readable and writable.
                Assert.DoesNotContain(s.Script.Seen, x => x.Contains("Exception") || x.Contains("failed"));
            }
        }

        [Fact]
        public void Select_PickShowsBlockInFrmSelect_ThenZoomSendsItsExtents()
        {
            using (var s = new PlugInSession())
            {
                s.Doc.Editor.Picks.Enqueue(new[] { "2C0" });
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // Swedish culture writes decimals with a comma, yet the expected zwin command
                // below uses points, so coordinates must be formatted independently of the thread
                // culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE");
                string result;
                try
                {
                    result = s.Run("c:cbatte", null,
                        f => UserScript.Click(f, "buttonSelect"),
                        f => UserScript.Click(f, "buttonOk"),
                        f => UserScript.Click(f, "buttonZoom"));
                }
                finally
                {
                    // Restored in finally so the culture does not leak into later tests on the
                    // same thread, even when the run throws.
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                Assert.Equal("((5010,0))", result);
                // Seen[1] is frmSelect listing the picked block and Seen[2] is the main dialog
                // reduced to that block's attribute.
                Assert.Equal("[frmSelect] IxdeRo EL - ROOM (2C0)\n    NO | Room number | 102", s.Script.Seen[1]);
                Assert.EndsWith("Batch attributes\n    Model | ROOM | NO | Room number | 102", s.Script.Seen[2]);
                // The zwin corners are the extents of block 2C0 with four decimals, here 28,8,0 to
                // 36,14,0.
                Assert.Equal("(zwin (list 28.0000 8.0000 0.0000) (list 36.0000 14.0000 0.0000)) ", s.Doc.CommandLine.Last());
            }
        }

        [Fact]
        public void Select_CancelledPick_ReopensDialogAndEndsOnClose()
        {
            using (var s = new PlugInSession())
            {
                // No pick is queued, so the selection is cancelled.
                string result = s.Run("c:cbatte", null, f => UserScript.Click(f, "buttonSelect"));
                Assert.Equal("((5010,0))", result);
                // The cancellation does not end the command: the main dialog is shown once more
                // before the run ends, two entries in all.
                Assert.Equal(2, s.Script.Seen.Count);
                Assert.Equal(new[] { "Select entities: ", "\nSelection cancelled by user." }, s.Doc.Editor.Messages);
            }
        }

        /// <summary>
        /// Each row picks a block in the folder's first drawing, A.dwg. It expects the folder view
        /// to list that block's attribute from both A.dwg and B.dwg and never the other block's
        /// name.
        /// </summary>
        [Theory]
        [InlineData("2A0", "A.dwg | Model | TITLE | NAME | Drawing name | Ground floor\n", "B.dwg | Layout1 | TITLE | REV | Revision | C", "| ROOM |")]
        [InlineData("2B0", "A.dwg | Model | ROOM | NO | Room number | 101\n", "B.dwg | Model | ROOM | NO | Room number | 201", "| TITLE |")]
        public void SelectM_PicksInFirstDrawingOfFolder_AndShowsOnlyThatBlockAcrossDrawings(string handle, string first, string other, string otherBlock)
        {
            using (var s = new PlugInSession())
            {
                // ChooseFolder(1) writes a settings file that opens the main dialog on main tab 1
                // with the session folder selected.
                s.ChooseFolder(1);
                string result = s.Run("c:cbatte", null,
                    f => { QueuePickInNextDocument(handle); UserScript.Click(f, "buttonSelect"); },
                    f => UserScript.Click(f, "buttonOk"));
                Assert.Equal("((5010,0))", result);
                // Seen[2] is the dialog shown after frmSelect is confirmed with OK.
                string folderForm = s.Script.Seen[2];
                Assert.Contains(first, folderForm);
                Assert.Contains(other, folderForm);
                Assert.DoesNotContain(otherBlock, folderForm);
            }
        }

        private static void QueuePickInNextDocument(string handle)
        {
            // The handler stays attached for the rest of the session, so every document created
            // afterwards gets the pick on its editor's queue.
            CoreApp.DocumentManager.DocumentCreated += (o, e) => e.Document.Editor.Picks.Enqueue(new[] { handle });
        }

        /// <summary>
        /// Rows: main tab 0 exports only A.dwg through run_scripts; main tab 1 exports every folder
        /// drawing, or only the checked one, through run_scriptm, and appends (5010,0) to the
        /// result.
        /// </summary>
        [Theory]
        [InlineData(0, -1, "A.dwg")]
        [InlineData(1, -1, "A.dwg B.dwg")]
        [InlineData(1, 1, "B.dwg")]
        public void Export_HandsDrawingsToLisp_AsFileListAndScriptCall(int mainTab, int checkedDrawing, string drawings)
        {
            using (var s = new PlugInSession())
            {
                s.ChooseFolder(mainTab);
                string result = s.Run("c:cbatte", null, f =>
                {
                    if (checkedDrawing >= 0) UserScript.Get<ListView>(f, "listView2").Items[checkedDrawing].Checked = true;
                    UserScript.Click(f, "buttonExport");
                });
                string[] files = drawings.Split(' ').Select(d => Path.Combine(s.Folder, d)).ToArray();
                string plugInDir = Path.GetDirectoryName(typeof(IxdeRoBATTEUI.GblVal).Assembly.Location);
                // For row 1,-1 this expects ((5005,<folder>/A.dwg)(5005,<folder>/B.dwg)(5010,0)),
                // and the command (run_scriptm "<plug-in dir>/" (list "<A>" "<B>")) followed by a
                // space.
                Assert.Equal("(" + string.Concat(files.Select(f => "(5005," + f + ")")) + (mainTab == 0 ? "" : "(5010,0)") + ")", result);
                Assert.Equal("(" + (mainTab == 0 ? "run_scripts" : "run_scriptm") + " \"" + plugInDir + "/\" (list " + string.Join(" ", files.Select(f => "\"" + f + "\"")) + ")) ", s.Doc.CommandLine.Last());
                // The drawings reach LISP only as the list in the command; no CSV file may be left
                // in the folder.
                Assert.Empty(Directory.GetFiles(s.Folder, "*.csv"));
            }
        }

        [Fact]
        public void SettingsFile_KeepsTabsAndFolder_AndNextRunRestoresThem()
        {
            using (var s = new PlugInSession())
            {
                s.ChooseFolder(0);
                s.Run("c:cbatte", null, f => { UserScript.Get<TabControl>(f, "tabControlMain").SelectedIndex = 1; f.Close(); });
                // Closing the dialog after switching main tab rewrites all four settings lines in
                // this fixed order, keeping the selected folder.
                Assert.Equal(new[] { "CBATTE_TAB_INDEX:0", "CBATTE_TAB_INDEXM:0", "CBATTE_TAB_INDEXMAIN:1", "CBATTE_SELECTED_DIR:" + s.Folder }, File.ReadAllLines(s.Settings));
                int tab = -1;
                // A second run reads the file back, so the main tab opens at 1 and the first
                // dialog already lists the folder's drawings.
                s.Run("c:cbatte", null, f => { tab = UserScript.Get<TabControl>(f, "tabControlMain").SelectedIndex; f.Close(); });
                Assert.Equal(1, tab);
                Assert.Contains("A.dwg\n    B.dwg", s.Script.Seen[0]);
            }
        }

        [Fact]
        public void SettingsFile_TooShort_ShowsErrorWithoutDialog_AndIsWrittenAnew()
        {
            using (var s = new PlugInSession())
            {
                // One line where four are read makes the settings parse fail with an index error.
                // That error is the only thing shown, no dialog opens, and the file is then
                // written again with four lines.
                File.WriteAllText(s.Settings, "CBATTE_TAB_INDEX:1");
                string result = s.Run("c:cbatte", null);
                Assert.Equal("((5010,0))", result);
                Assert.StartsWith("[message] Index was outside the bounds of the array.", Assert.Single(s.Script.Seen));
                Assert.Equal(4, File.ReadAllLines(s.Settings).Length);
            }
        }

        [Theory]
        [InlineData("2E0", "((5009,(3,1,2)))")]
        [InlineData("2A0", "()")]
        public void Eltrans_TransformsPointByLineEcs_EmptyForOtherEntities(string handle, string expected)
        {
            using (var s = new PlugInSession())
            {
                string result = s.Run("eltrans", new ResultBuffer(new TypedValue(5009, new Point3d(1, 2, 3)), new TypedValue(5005, handle)));
                Assert.Equal(expected, result);
            }
        }
    }
}
