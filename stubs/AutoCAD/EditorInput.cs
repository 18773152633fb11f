// Stand-in for the CAD program's .NET API (Autodesk.AutoCAD.EditorInput): not the host program, only the members the
// plug-in calls. The user's picks are scripted by the host: each entry of Picks answers one selection prompt.
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus { Error = -5001, Cancel = -5002, None = 5000, OK = 5100 }

    public class SelectionFilter
    {
        public SelectionFilter(TypedValue[] value) { Value = value; }
        internal TypedValue[] Value { get; }

        internal bool Matches(Entity e)
        {
            // Only DXF codes 0 and 66 are tested; any other code in a filter makes it reject every
            // entity, where AutoCAD would apply that code.
            return Value.All(v =>
                v.TypeCode == (short)DxfCode.Start ? string.Equals(e.DxfName, (string)v.Value, System.StringComparison.OrdinalIgnoreCase)
                : v.TypeCode == (short)DxfCode.HasSubentities && (e is BlockReference b && b.AttributeCollection.Count > 0 ? 1 : 0) == (int)v.Value);
        }
    }

    public class PromptSelectionOptions
    {
        public string MessageForAdding { get; set; }
        public bool SingleOnly { get; set; }
    }

    public class SelectionSet
    {
        private readonly ObjectId[] ids;
        internal SelectionSet(ObjectId[] ids) { this.ids = ids; }
        public int Count => ids.Length;
        public ObjectId[] GetObjectIds() { return (ObjectId[])ids.Clone(); }
    }

    public class PromptSelectionResult
    {
        internal PromptSelectionResult(PromptStatus status, SelectionSet value) { Status = status; Value = value; }
        public PromptStatus Status { get; }
        public SelectionSet Value { get; }
    }

    public class Editor
    {
        private readonly Document document;
        internal Editor(Document document) { this.document = document; }

        /// <summary>Host side: the handles the user picks at each coming selection prompt; none left means the user presses Esc.</summary>
        public Queue<string[]> Picks { get; } = new Queue<string[]>();

        /// <summary>Host side: the messages and prompts shown on the command line.</summary>
        public List<string> Messages { get; } = new List<string>();

        public Matrix3d CurrentUserCoordinateSystem { get; set; } = Matrix3d.Identity;

        public void WriteMessage(string message) { Messages.Add(message); }

        /// <summary>
        /// Regen does nothing here, and SetCurrentView below leaves the view as it was, whereas
        /// AutoCAD redraws the drawing and changes the view.
        /// </summary>
        public void Regen() { }

        public void SetCurrentView(ViewTableRecord value) { }

        public PromptSelectionResult SelectAll(SelectionFilter filter)
        {
            return Result(document.Database.Objects.OfType<Entity>().Where(e => e.Owner != null && e.Owner.IsLayout && filter.Matches(e)));
        }

        public PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filter)
        {
            Messages.Add(options.MessageForAdding);
            if (Picks.Count == 0) return new PromptSelectionResult(PromptStatus.Cancel, null);
            Database db = document.Database;
            IEnumerable<Entity> picked = Picks.Dequeue()
                .Select(h => db.GetObjectId(false, new Handle(System.Convert.ToInt64(h, 16)), 0))
                .Where(id => !id.IsNull).Select(id => id.GetObject(OpenMode.ForRead)).OfType<Entity>().Where(filter.Matches);
            return Result(options.SingleOnly ? picked.Take(1) : picked);
        }

        private static PromptSelectionResult Result(IEnumerable<Entity> entities)
        {
            ObjectId[] ids = entities.Select(e => e.ObjectId).ToArray();
            return ids.Length == 0 ? new PromptSelectionResult(PromptStatus.Error, null) : new PromptSelectionResult(PromptStatus.OK, new SelectionSet(ids));
        }
    }
}
