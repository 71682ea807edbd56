using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

/// <summary>
/// Small MOBI books built in code, and the text of the .docx made from them.
/// </summary>
public static class Books
{
	/// <summary>
	/// A BOOKMOBI with one text record: record 0 holds the PalmDOC header and a MOBI header of
	/// length 0xE8 whose extra-data flags are 3, so the text record ends with a multibyte byte
	/// and a 3-byte trailing entry.
	/// </summary>
	public static byte[] Mobi(byte[] text, int compression = 1, int encryption = 0, int encoding = 65001, int textLength = -1)
	{
		byte[] record0 = new byte[256];
		Put(record0, 0, compression, 2);
		Put(record0, 4, textLength < 0 ? text.Length : textLength, 4);
		Put(record0, 8, 1, 2);
		Put(record0, 10, 4096, 2);
		Put(record0, 12, encryption, 2);
		Encoding.ASCII.GetBytes("MOBI").CopyTo(record0, 16);
		Put(record0, 20, 0xE8, 4);
		Put(record0, 28, encoding, 4);
		Put(record0, 242, 3, 2);
		byte[] record1 = text.Concat(new byte[] { 0x00, 0xAA, 0xBB, 0x83 }).ToArray();
		byte[] head = new byte[96];
		Encoding.ASCII.GetBytes("Test_Book").CopyTo(head, 0);
		Encoding.ASCII.GetBytes("BOOKMOBI").CopyTo(head, 60);
		Put(head, 76, 2, 2);
		Put(head, 78, 96, 4);
		Put(head, 86, 96 + record0.Length, 4);
		return head.Concat(record0).Concat(record1).ToArray();
	}

	public static string Write(string folder, string name, string html)
	{
		Directory.CreateDirectory(folder);
		string path = Path.Combine(folder, name);
		File.WriteAllBytes(path, Mobi(Encoding.UTF8.GetBytes(html)));
		return path;
	}

	/// <summary>Paragraph texts of a .docx.</summary>
	public static string[] Paragraphs(string docx)
	{
		using (ZipArchive zip = ZipFile.OpenRead(docx))
		using (Stream stream = zip.GetEntry("word/document.xml").Open())
		{
			XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
			return XDocument.Load(stream).Descendants(w + "p").Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))).ToArray();
		}
	}

	static void Put(byte[] data, int offset, int value, int size)
	{
		for (int i = size - 1; i >= 0; i--, value >>= 8) data[offset + i] = (byte)value;
	}
}
