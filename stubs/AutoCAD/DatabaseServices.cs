// Stand-in for the CAD program's .NET API (Autodesk.AutoCAD.DatabaseServices): not the host program, only the members
// the plug-in calls, over an in-memory drawing database read from a plain-text drawing fixture (see DrawingFile.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead = 0, ForWrite = 1, ForNotify = 2 }

    public enum DxfCode { Start = 0, HasSubentities = 66 }

    public struct Handle
    {
        public Handle(long value) { Value = value; }
        public long Value { get; }
        public override string ToString() { return Value.ToString("X"); }
    }

    public struct ObjectId
    {
        private readonly DBObject target;
        internal ObjectId(DBObject target) { this.target = target; }
        public static ObjectId Null => default(ObjectId);
        public bool IsNull => target == null;

        /// <summary>
        /// The open mode is ignored and no transaction is needed: the same in-memory object comes
        /// back every time, so writes through an object opened ForRead succeed here, where AutoCAD
        /// demands an active transaction and throws eNotOpenForWrite. Only a disposed database
        /// makes this call fail.
        /// </summary>
        public DBObject GetObject(OpenMode mode)
        {
            if (target == null) throw new InvalidOperationException("eNullObjectId");
            target.Database.CheckOpen();
            return target;
        }
    }

    public struct TypedValue
    {
        public TypedValue(int typeCode, object value) { TypeCode = (short)typeCode; Value = value; }
        public short TypeCode { get; }
        public object Value { get; }
        public override string ToString() { return "(" + TypeCode + "," + Value + ")"; }
    }

    public sealed class ResultBuffer : IDisposable
    {
        private readonly List<TypedValue> values = new List<TypedValue>();
        public ResultBuffer() { }
        public ResultBuffer(params TypedValue[] values) { this.values.AddRange(values); }
        public void Add(TypedValue value) { values.Add(value); }
        public TypedValue[] AsArray() { return values.ToArray(); }
        public override string ToString() { return "(" + string.Concat(values) + ")"; }
        public void Dispose() { }
    }

    public static class HostApplicationServices
    {
        public static Database WorkingDatabase => ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument?.Database;
    }

    public class Database : IDisposable
    {
        private readonly Dictionary<long, DBObject> objects = new Dictionary<long, DBObject>();
        private long nextHandle = 1;
        private bool disposed;
        internal string Ctab = "Model";

        public Database(bool buildDefaultDrawing, bool noDocument)
        {
            // Both arguments are ignored: every database starts with a block table, text style
            // table, layout dictionary, Model layout and *Model_Space block, taking handles 1 to 5
            // in that order, so a fixture that gives one of those handles fails as used twice.
            TransactionManager = new TransactionManager(this);
            BlockTableId = Add(new BlockTable(), 0);
            TextStyleTableId = Add(new TextStyleTable(), 0);
            LayoutDictionaryId = Add(new DBDictionary(), 0);
            AddLayout("Model", BlockTableRecord.ModelSpace);
        }

        public ObjectId BlockTableId { get; }
        public ObjectId TextStyleTableId { get; }
        public ObjectId LayoutDictionaryId { get; }
        public TransactionManager TransactionManager { get; }
        public bool TileMode => string.Equals(Ctab, "Model", StringComparison.OrdinalIgnoreCase);

        public ObjectId GetObjectId(bool createIfNotFound, Handle objHandle, int identifier)
        {
            CheckOpen();
            // An unknown handle gives ObjectId.Null here, and createIfNotFound and the identifier
            // are ignored, whereas AutoCAD throws eUnknownHandle when the handle is not found.
            return objects.TryGetValue(objHandle.Value, out DBObject o) ? o.ObjectId : ObjectId.Null;
        }

        public void ReadDwgFile(string fileName, FileShare fileSharing, bool allowCPConversion, string password)
        {
            CheckOpen();
            DrawingFile.Read(this, fileName);
        }

        public void Dispose() { disposed = true; }

        internal void CheckOpen()
        {
            if (disposed) throw new ObjectDisposedException("Database");
        }

        internal ObjectId Add(DBObject o, long handle)
        {
            if (handle == 0) handle = nextHandle;
            if (objects.ContainsKey(handle)) throw new InvalidDataException("Handle " + handle.ToString("X") + " is used twice.");
            nextHandle = Math.Max(nextHandle, handle + 1);
            o.Database = this;
            o.Handle = new Handle(handle);
            objects.Add(handle, o);
            return o.ObjectId;
        }

        internal IEnumerable<DBObject> Objects => objects.Values;

        internal BlockTableRecord AddBlock(string name)
        {
            var btr = new BlockTableRecord { Name = name };
            ((BlockTable)BlockTableId.GetObject(OpenMode.ForWrite)).Records.Add(name, Add(btr, 0));
            return btr;
        }

        internal BlockTableRecord AddLayout(string layoutName, string blockName)
        {
            BlockTableRecord btr = AddBlock(blockName);
            var layout = new Layout { LayoutName = layoutName, BlockTableRecordId = btr.ObjectId };
            btr.LayoutId = Add(layout, 0);
            ((DBDictionary)LayoutDictionaryId.GetObject(OpenMode.ForWrite)).Entries.Add(new DBDictionaryEntry(layoutName, btr.LayoutId));
            return btr;
        }
    }

    public class TransactionManager
    {
        private readonly Database database;
        internal TransactionManager(Database database) { this.database = database; }

        public Transaction StartTransaction()
        {
            database.CheckOpen();
            return new Transaction();
        }

        public DBObject GetObject(ObjectId id, OpenMode mode) { return id.GetObject(mode); }
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer) { return id.GetObject(mode); }
    }

    public class Transaction : IDisposable
    {
        internal Transaction() { }
        public DBObject GetObject(ObjectId id, OpenMode mode) { return id.GetObject(mode); }
        /// <summary>
        /// Commit and Dispose do nothing: changes land on the objects at once and stay even when a
        /// transaction is disposed without Commit, where AutoCAD would roll them back.
        /// </summary>
        public void Commit() { }
        public void Dispose() { }
    }

    public abstract class DBObject : RXObject, IDisposable
    {
        public Database Database { get; internal set; }
        public Handle Handle { get; internal set; }
        public ObjectId ObjectId => new ObjectId(this);
        public void Dispose() { }
    }

    public abstract class Entity : DBObject
    {
        internal virtual string DxfName => GetType().Name.ToUpperInvariant();
        internal BlockTableRecord Owner;
        /// <summary>
        /// Only Line computes its box from its geometry; every other entity keeps the box the
        /// fixture gave, while AutoCAD computes extents for all entities.
        /// </summary>
        public virtual Extents3d GeometricExtents { get; internal set; }
    }

    public abstract class SymbolTableRecord : DBObject
    {
        public string Name { get; internal set; }
    }

    public abstract class SymbolTable : DBObject, IEnumerable<ObjectId>
    {
        internal readonly Dictionary<string, ObjectId> Records = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);
        public ObjectId this[string key] => Records[key];
        public IEnumerator<ObjectId> GetEnumerator() { return Records.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class BlockTable : SymbolTable { }

    public class TextStyleTable : SymbolTable { }

    public class TextStyleTableRecord : SymbolTableRecord
    {
        public string FileName { get; internal set; }
    }

    public class BlockTableRecord : SymbolTableRecord
    {
        public static readonly string ModelSpace = "*Model_Space";
        internal readonly List<ObjectId> Items = new List<ObjectId>();

        public bool IsLayout => !LayoutId.IsNull;
        public ObjectId LayoutId { get; internal set; }
        public bool HasAttributeDefinitions => Items.Any(i => i.GetObject(OpenMode.ForRead) is AttributeDefinition);
        public BlockTableRecordEnumerator GetEnumerator() { return new BlockTableRecordEnumerator(Items); }

        internal ObjectId Append(Entity e, long handle)
        {
            e.Owner = this;
            ObjectId id = Database.Add(e, handle);
            Items.Add(id);
            return id;
        }
    }

    public sealed class BlockTableRecordEnumerator
    {
        private readonly List<ObjectId> items;
        private int index = -1;
        internal BlockTableRecordEnumerator(List<ObjectId> items) { this.items = items; }
        public bool MoveNext() { return ++index < items.Count; }
        public ObjectId Current => items[index];
    }

    public class Layout : DBObject
    {
        public string LayoutName { get; internal set; }
        public ObjectId BlockTableRecordId { get; internal set; }
    }

    public struct DBDictionaryEntry
    {
        public DBDictionaryEntry(string key, ObjectId value) { Key = key; Value = value; }
        public string Key { get; }
        public ObjectId Value { get; }
        public static explicit operator DictionaryEntry(DBDictionaryEntry e) { return new DictionaryEntry(e.Key, e.Value); }
    }

    public class DBDictionary : DBObject, IEnumerable<DBDictionaryEntry>
    {
        internal readonly List<DBDictionaryEntry> Entries = new List<DBDictionaryEntry>();
        public IEnumerator<DBDictionaryEntry> GetEnumerator() { return Entries.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public sealed class AttributeCollection : IEnumerable<ObjectId>
    {
        internal readonly List<ObjectId> Items = new List<ObjectId>();
        public int Count => Items.Count;
        public IEnumerator<ObjectId> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class BlockReference : Entity
    {
        internal override string DxfName => "INSERT";
        public ObjectId BlockTableRecord { get; internal set; }
        public string Name => ((SymbolTableRecord)BlockTableRecord.GetObject(OpenMode.ForRead)).Name;
        public AttributeCollection AttributeCollection { get; } = new AttributeCollection();
    }

    public class AttributeReference : Entity
    {
        internal override string DxfName => "ATTRIB";
        public string Tag { get; internal set; }
        public string TextString { get; set; }
    }

    public class AttributeDefinition : Entity
    {
        internal override string DxfName => "ATTDEF";
        public string Tag { get; internal set; }
        public string Prompt { get; internal set; }
    }

    public class Line : Entity
    {
        public Point3d StartPoint { get; internal set; }
        public Point3d EndPoint { get; internal set; }
        public Vector3d Normal { get; internal set; } = Vector3d.ZAxis;
        public Matrix3d Ecs => Matrix3d.PlaneToWorld(Normal);

        public override Extents3d GeometricExtents
        {
            get { var e = new Extents3d(StartPoint, StartPoint); e.AddPoint(EndPoint); return e; }
        }
    }

    public class ViewTableRecord
    {
        public Point2d CenterPoint { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
    }
}
