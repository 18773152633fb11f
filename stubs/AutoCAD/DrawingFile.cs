// Stand-in for the CAD program's drawing files: real drawings can't be read here, so the stand-in database
// (DatabaseServices.cs) reads a small plain-text XML fixture instead:
//   <drawing ctab="Model">
//     <style name="Standard" font="txt.shx"/>
//     <block name="TITLE"><attdef tag="NAME" prompt="Drawing name"/></block>
//     <space layout="Model">                         (further spaces are paper-space layouts)
//       <insert handle="2A0" block="TITLE" ext="0,0,0 40,10,0"><attrib handle="2A1" tag="NAME" value="Plan"/></insert>
//       <line handle="2B0" start="0,0,0" end="10,0,0" normal="0,0,1"/>
//     </space>
//   </drawing>
// Handles are hexadecimal; where one is left out the database gives the next free one.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    internal static class DrawingFile
    {
        internal static void Read(Database db, string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            db.Ctab = (string)root.Attribute("ctab") ?? "Model";
            var styles = (TextStyleTable)db.TextStyleTableId.GetObject(OpenMode.ForWrite);
            foreach (XElement s in root.Elements("style"))
            {
                var rec = new TextStyleTableRecord { Name = (string)s.Attribute("name"), FileName = (string)s.Attribute("font") };
                styles.Records.Add(rec.Name, db.Add(rec, 0));
            }
            foreach (XElement b in root.Elements("block"))
            {
                BlockTableRecord btr = db.AddBlock((string)b.Attribute("name"));
                foreach (XElement d in b.Elements("attdef"))
                    btr.Append(new AttributeDefinition { Tag = (string)d.Attribute("tag"), Prompt = (string)d.Attribute("prompt") }, HandleOf(d));
            }
            var blocks = (BlockTable)db.BlockTableId.GetObject(OpenMode.ForRead);
            int paperSpaces = 0;
            foreach (XElement sp in root.Elements("space"))
            {
                string layout = (string)sp.Attribute("layout");
                BlockTableRecord space = layout.Equals("Model", StringComparison.OrdinalIgnoreCase)
                    ? (BlockTableRecord)blocks[BlockTableRecord.ModelSpace].GetObject(OpenMode.ForWrite)
                    : db.AddLayout(layout, "*Paper_Space" + (paperSpaces++ == 0 ? "" : (paperSpaces - 2).ToString()));
                foreach (XElement e in sp.Elements())
                {
                    if (e.Name == "line")
                    {
                        space.Append(new Line
                        {
                            StartPoint = PointOf(e, "start"),
                            EndPoint = PointOf(e, "end"),
                            Normal = e.Attribute("normal") == null ? Vector3d.ZAxis : ToVector(PointOf(e, "normal"))
                        }, HandleOf(e));
                        continue;
                    }
                    // The insert keeps the box written in the fixture, or a zero box at the origin
                    // when none is given, whatever its block holds; the real host derives a block
                    // reference's extents from its geometry.
                    Extents3d ext = ExtentsOf(e);
                    var insert = new BlockReference { BlockTableRecord = blocks[(string)e.Attribute("block")], GeometricExtents = ext };
                    space.Append(insert, HandleOf(e));
                    foreach (XElement a in e.Elements("attrib"))
                    {
                        // An attrib without its own ext copies its insert's box instead of one
                        // measured from its text.
                        var att = new AttributeReference { Tag = (string)a.Attribute("tag"), TextString = (string)a.Attribute("value"), GeometricExtents = a.Attribute("ext") == null ? ext : ExtentsOf(a) };
                        insert.AttributeCollection.Items.Add(db.Add(att, HandleOf(a)));
                    }
                }
            }
        }

        private static long HandleOf(XElement e)
        {
            string h = (string)e.Attribute("handle");
            return h == null ? 0 : Convert.ToInt64(h, 16);
        }

        private static Point3d PointOf(XElement e, string name) { return Parse((string)e.Attribute(name) ?? "0,0,0"); }

        private static Point3d Parse(string text)
        {
            double[] v = text.Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
            return new Point3d(v[0], v[1], v[2]);
        }

        private static Vector3d ToVector(Point3d p) { return new Vector3d(p.X, p.Y, p.Z); }

        private static Extents3d ExtentsOf(XElement e)
        {
            string[] parts = ((string)e.Attribute("ext") ?? "0,0,0 0,0,0").Split(' ');
            return new Extents3d(Parse(parts[0]), Parse(parts[1]));
        }
    }
}
