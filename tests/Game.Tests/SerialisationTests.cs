using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class SerialisationTests
{
	// The binary table file (BinaryTablesLoader's format read by BinarySerializeHelper.Read):
	// the header is a list of table entries, each behind a not-null flag, then each row is a key
	// and the row's public fields in order, with no names or tags.
	[Fact]
	public void ReadsHandWrittenHeaderAndTableRow()
	{
		MemoryStream bytes = new MemoryStream();
		BinaryWriter w = new BinaryWriter(bytes);
		w.Write(1); w.Write(true); w.Write("Table_ELEMENT"); w.Write(2); w.Write(40);
		w.Write(3); w.Write(3); w.Write("WIND"); w.Write(0.5f); w.Write(1f); w.Write(1.5f); w.Write(2f);
		bytes.Position = 0;
		BinaryReader r = new BinaryReader(bytes);

		BinaryTablesFileHeader header = (BinaryTablesFileHeader)BinarySerializeHelper.Read(r, typeof(BinaryTablesFileHeader));
		BinaryTableHeader entry = Assert.Single(header.HeaderList);
		Assert.Equal("Table_ELEMENT", entry.DataName);
		Assert.Equal(2, entry.DataCount);
		Assert.Equal(40, entry.DataSize);

		Assert.Equal(3, r.ReadInt32());
		Table_ELEMENT row = (Table_ELEMENT)BinarySerializeHelper.Read(r, typeof(Table_ELEMENT));
		Assert.Equal(3, row.index);
		Assert.Equal("WIND", row.code_Name);
		Assert.Equal(new[] { 0.5f, 1f, 1.5f, 2f }, new[] { row.defence_Fire, row.defence_Water, row.defence_Wind, row.defence_Ground });
		Assert.Equal(bytes.Length, bytes.Position);

		// a cut-off row fails naming the row's type, which the loader shows as its error
		r = new BinaryReader(new MemoryStream(new byte[] { 3, 0, 0, 0, 4 }));
		Exception e = Assert.ThrowsAny<Exception>(() => BinarySerializeHelper.Read(r, typeof(Table_ELEMENT)));
		Assert.Contains("Table_ELEMENT", e.Message);
	}

	public class Row
	{
		public eELEMENT element;
		public Vector3 position;
		public double rate;
		public bool open;
		public Table_Code text;
		public List<int> counts;
		public Row next;
	}

	// Writing and reading back (BinarySerializeHelper.Write and Read) keeps enums, structs,
	// lists and nested rows, a missing row stays missing, and a Table_Code keeps only its index.
	[Fact]
	public void BinaryRowRoundTrips()
	{
		Row row = new Row { element = eELEMENT.GROUND, position = new Vector3(1f, 2f, 3f), rate = 0.25, open = true, counts = new List<int> { 5, 7 } };
		row.text = new Table_Code { table = "UI_STRING", index = 99907 };
		row.next = new Row { element = eELEMENT.FIRE };
		MemoryStream bytes = new MemoryStream();
		BinarySerializeHelper.Write(new BinaryWriter(bytes), row, typeof(Row));
		bytes.Position = 0;

		Row back = (Row)BinarySerializeHelper.Read(new BinaryReader(bytes), typeof(Row));
		Assert.Equal(eELEMENT.GROUND, back.element);
		Assert.Equal(new Vector3(1f, 2f, 3f), back.position);
		Assert.Equal(0.25, back.rate);
		Assert.True(back.open);
		Assert.Equal(new List<int> { 5, 7 }, back.counts);
		Assert.Equal("", back.text.table);
		Assert.Equal(99907, back.text.index);
		Assert.Equal(eELEMENT.FIRE, back.next.element);
		Assert.Null(back.next.text);
		Assert.Null(back.next.next);
		Assert.Equal(bytes.Length, bytes.Position);
	}

	// A text table (JsonNetHelper as TextTablesLoader reads it): rows by key, members the row
	// lacks skipped; empty text and a missing file read nothing and leave the data as it was.
	[Fact]
	public void ReadsTextTableAndRefusesEmptyOrMissingInput()
	{
		Dictionary<int, Table_ELEMENT> rows = null;
		Assert.True(JsonNetHelper.ReadString("{\"3\": {\"index\": 3, \"code_Name\": \"WIND\", \"defence_Wind\": 1.5, \"unknown\": 1}}", ref rows));
		Assert.Equal("WIND", rows[3].code_Name);
		Assert.Equal(1.5f, rows[3].defence_Wind);

		Dictionary<int, Table_ELEMENT> kept = rows;
		Assert.False(JsonNetHelper.ReadString("", ref rows));
		Assert.False(JsonNetHelper.ReadFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json"), ref rows));
		Assert.Same(kept, rows);
	}

	// The converters: KeySortDictionaryWritter writes keys in order; ArrayListConverter stores
	// each item as "Type:value" and reads ints, floats, strings and the EnumsConverter's enums back;
	// EnumsConverter reads an enum name in any case.
	[Fact]
	public void ConvertersWriteAndReadBack()
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
		try
		{
			Dictionary<int, string> names = new Dictionary<int, string> { { 30, "c" }, { 1, "a" }, { 200, "b" } };
			JsonNetHelper.WriteFile(path, names, new KeySortDictionaryWritter<int, string>());
			string text = File.ReadAllText(path);
			Assert.True(text.IndexOf("\"1\"") < text.IndexOf("\"30\"") && text.IndexOf("\"30\"") < text.IndexOf("\"200\""), text);
			Dictionary<int, string> namesBack = null;
			Assert.True(JsonNetHelper.ReadFile(path, ref namesBack));
			Assert.Equal(names, namesBack);

			EnumsConverter enums = new EnumsConverter(eELEMENT.NONE);
			ArrayList items = new ArrayList { 3, 1.5f, "abc", eELEMENT.WATER };
			JsonNetHelper.WriteFile(path, items, new ArrayListConverter(enums));
			Assert.Contains("\"Int:3\"", File.ReadAllText(path));
			ArrayList itemsBack = null;
			Assert.True(JsonNetHelper.ReadFile(path, ref itemsBack, new ArrayListConverter(enums)));
			Assert.Equal(items.ToArray(), itemsBack.ToArray());

			Dictionary<string, eELEMENT> elements = null;
			Assert.True(JsonNetHelper.ReadString("{\"a\": \"water\"}", ref elements, enums));
			Assert.Equal(eELEMENT.WATER, elements["a"]);
		}
		finally
		{
			File.Delete(path);
		}
	}
}
