/*
 * An ordered key-value store. A Hashtable holds the values and an ArrayList keeps each key once,
 * in first-insertion order, which Keys and the integer indexer follow. DBNull values are stored as
 * null, and the typed getters parse each value's ToString() text.
 */
using System;
using System.Data;
using System.Collections;

namespace quavito
{
    public class DataMap
    {
        private Hashtable ht;
        /// <summary>
        /// Every key in ht appears once in alKey; SetParam, Remove and Clear update both
        /// collections to keep this true.
        /// </summary>
        private ArrayList alKey;

        public object this[string sKey]
        {
            get{ return GetParam(sKey); }
            set{ SetParam(sKey, value); }
        }

        /// <summary>
        /// Indexes by insertion order: after setting "a" then "b", this[1] returns the value of
        /// "b". An out-of-range index throws from the ArrayList.
        /// </summary>
        public object this[int iNo]
        {
            get { return GetParam((string)alKey[iNo]); }
        }

        public string[] Keys
        {
            get{ return GetKeys();}
        }

        public int Count
        {
            get{ return GetSize();}
        }

        public DataMap()
        {
            ht = new Hashtable();
            alKey = new ArrayList();
        }

        /// <summary>
        /// Copies each column of the row, in column order, keyed by its column name.
        /// </summary>
        public DataMap(DataRow dr) : this()
        {
            int columns = dr.Table.Columns.Count;
            string[] asKeys = new string [columns];

            for (int i=0; i<columns; i++)
            {
                asKeys[i] = dr.Table.Columns[i].ColumnName;
            }

            for (int i=0; i<columns; i++)
            {
                SetParam(asKeys[i], dr.ItemArray[i]);
            }
        }

        /// <summary>
        /// Overwriting an existing key keeps that key's original position in the key order.
        /// </summary>
        public void SetParam(string sKey, Object oValue)
        {
            if (oValue is DBNull)
            {
                oValue = null;
            }

            ht[sKey] = oValue;

            CheckList(sKey);
        }

        private void CheckList(string sKey)
        {
            if (!alKey.Contains(sKey))
            {
                alKey.Add(sKey);
            }
        }

        public object GetParam(string sKey)
        {
            return ht[sKey];
        }

        public int GetSize()
        {
            return ht.Count;
        }

        /// <summary>
        /// An empty map returns an array of nulls; otherwise missing keys come back as "".
        /// </summary>
        public string[] GetStrParamArray(string[] asKey)
        {
            string[] asValue = new string[asKey.Length];

            if (GetSize() != 0)
            {
                for (int i=0; i<asKey.Length; i++)
                {
                    asValue[i] = GetStrParam(asKey[i]);
                }
            }

            return asValue;
        }

        public string[] GetKeys()
        {
            return (string [])alKey.ToArray(typeof(string));
        }

        public string GetStrParam(string sKey)
        {
            object oValue = ht[sKey];
            if (oValue == null)
            {
                return "";
            }
            return oValue.ToString();
        }

        /// <summary>
        /// A missing or null value throws NullReferenceException, and text that does not parse
        /// throws FormatException. The numeric getters below behave the same way and parse with the
        /// current culture.
        /// </summary>
        public bool GetBoolParam(string sKey)
        {
            object oValue = ht[sKey];
            return Boolean.Parse(oValue.ToString());
        }

        public int GetIntParam(string sKey)
        {
            object oValue = ht[sKey];
            return Int32.Parse(oValue.ToString());
        }

        public long GetLongParam(string sKey)
        {
            object oValue = ht[sKey];
            return Int64.Parse(oValue.ToString());
        }

        public double GetDoubleParam(string sKey)
        {
            object oValue = ht[sKey];
            return Double.Parse(oValue.ToString());
        }

        public void Clear()
        {
            ht.Clear();
            alKey.Clear();
        }

        /// <summary>
        /// True for a missing key or a value set to null or DBNull; "" counts as not empty.
        /// </summary>
        public bool IsEmpty(string sKey)
        {
            return GetParam(sKey) == null;
        }

        public void Remove(string sKey)
        {
            ht.Remove(sKey);
            alKey.Remove(sKey);
        }

        /// <summary>
        /// Copies the keys of dm in its order, overwriting shared keys in place and appending new
        /// ones at the end.
        /// </summary>
        public void Append(DataMap dm)
        {
            string[] sKeyArray = dm.Keys;
            for (int i = 0; i < sKeyArray.Length; i++)
            {
                this.SetParam(sKeyArray[i], dm.GetParam(sKeyArray[i]));
            }
        }
    }
}
