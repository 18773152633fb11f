/*
 * Exercises DataMap as an ordered key-value store. It is filled from a DataRow or through the
 * indexer, read through typed getters, and merged with Append.
 */
using System;
using System.Data;
using quavito;
using Xunit;

namespace Tests.Quavito
{
    public class DataMapTests
    {
        [Fact]
        public void A_DataRow_becomes_typed_values_in_column_order_with_DBNull_as_empty()
        {
            var table = new DataTable();
            table.Columns.Add("n", typeof(int));
            table.Columns.Add("d", typeof(double));
            table.Columns.Add("b", typeof(bool));
            table.Columns.Add("s", typeof(string));

            // Keys come from the column names and values from the row, in column order.
            var dm = new DataMap(table.Rows.Add(7, 2.5, true, DBNull.Value));

            Assert.Equal(new[] { "n", "d", "b", "s" }, dm.Keys);
            Assert.Equal(7, dm.GetIntParam("n"));
            Assert.Equal(7L, dm.GetLongParam("n"));
            Assert.Equal(2.5, dm.GetDoubleParam("d"));
            Assert.True(dm.GetBoolParam("b"));
            Assert.True(dm.IsEmpty("s"));
            // A DBNull value counts as empty and reads back as an empty string.
            Assert.Equal("", dm.GetStrParam("s"));
        }

        [Fact]
        public void Append_copies_the_values_with_their_types()
        {
            var dm = new DataMap();
            dm["x"] = 1;
            var other = new DataMap();
            other["y"] = 4;
            other["x"] = true;
            other["z"] = DBNull.Value;

            // Append overwrites an existing key with the other map's value and type, here turning
            // 1 into true, and adds new keys after it in the other map's order.
            dm.Append(other);

            Assert.Equal(new[] { "x", "y", "z" }, dm.Keys);
            Assert.Equal(true, dm["x"]);
            // The int indexer reads by position: index 1 is y, appended after x.
            Assert.Equal(4, dm[1]);
            Assert.True(dm.IsEmpty("z"));
        }

        [Fact]
        public void A_value_of_the_wrong_type_throws_FormatException()
        {
            var dm = new DataMap();
            dm["n"] = "four";

            // Each typed getter throws FormatException on text it can't parse instead of returning
            // a default.
            Assert.Throws<FormatException>(() => dm.GetIntParam("n"));
            Assert.Throws<FormatException>(() => dm.GetDoubleParam("n"));
            Assert.Throws<FormatException>(() => dm.GetBoolParam("n"));
        }
    }
}
