// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// writes what a grid or a report shows as plain files: CSV, a one-sheet XLSX and a simple PDF
// (text in a standard font at the positions laid out). No vendor source was recalled.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;

namespace DevExpress.XtraPrinting
{
  /// <summary>A piece of text placed on a PDF page (points from the top-left corner).</summary>
  internal class PlainTextItem
  {
    public float X, Y, Size;
    public string Text;
  }

  internal static class PlainDocumentWriter
  {
    public static void WriteCsv(List<string[]> lines, string path)
    {
      StringBuilder text = new StringBuilder();
      foreach (string[] line in lines)
        text.AppendLine(string.Join(",", line.Select(Quote)));
      File.WriteAllText(path, text.ToString(), Encoding.UTF8);
    }

    static string Quote(string value)
    {
      value = value ?? "";
      return value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
    }

    /// <summary>A minimal workbook: one sheet, every cell an inline string.</summary>
    public static void WriteXlsx(List<string[]> lines, string path)
    {
      using (StoredZip zip = new StoredZip(File.Create(path)))
      {
        Add(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
        Add(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
        Add(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
        Add(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
        StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
        for (int r = 0; r < lines.Count; r++)
        {
          sheet.Append("<row r=\"").Append(r + 1).Append("\">");
          for (int c = 0; c < lines[r].Length; c++)
            sheet.Append("<c r=\"").Append(ColumnName(c)).Append(r + 1).Append("\" t=\"inlineStr\"><is><t>")
              .Append(SecurityElement.Escape(lines[r][c] ?? "")).Append("</t></is></c>");
          sheet.Append("</row>");
        }
        sheet.Append("</sheetData></worksheet>");
        Add(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
      }
    }

    static string ColumnName(int index)
    {
      string name = "";
      for (index++; index > 0; index = (index - 1) / 26) name = (char)('A' + (index - 1) % 26) + name;
      return name;
    }

    static void Add(StoredZip zip, string name, string content) { zip.Add(name, new UTF8Encoding(false).GetBytes(content)); }

    /// <summary>A zip file whose entries are stored uncompressed.</summary>
    sealed class StoredZip : IDisposable
    {
      static readonly uint[] crcTable = Enumerable.Range(0, 256).Select(n =>
      {
        uint c = (uint)n;
        for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
        return c;
      }).ToArray();

      readonly Stream stream;
      readonly MemoryStream directory = new MemoryStream();
      int count;

      public StoredZip(Stream stream) { this.stream = stream; }

      public void Add(string name, byte[] data)
      {
        uint crc = 0xFFFFFFFF;
        foreach (byte b in data) crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
        crc ^= 0xFFFFFFFF;
        byte[] nameBytes = Encoding.UTF8.GetBytes(name);
        long offset = stream.Position;
        BinaryWriter local = new BinaryWriter(stream);
        local.Write(0x04034b50); local.Write((short)20); local.Write((short)0); local.Write((short)0);
        local.Write(0); local.Write(crc); local.Write(data.Length); local.Write(data.Length);
        local.Write((short)nameBytes.Length); local.Write((short)0); local.Write(nameBytes); local.Write(data);
        BinaryWriter central = new BinaryWriter(directory);
        central.Write(0x02014b50); central.Write((short)20); central.Write((short)20); central.Write((short)0); central.Write((short)0);
        central.Write(0); central.Write(crc); central.Write(data.Length); central.Write(data.Length);
        central.Write((short)nameBytes.Length); central.Write((short)0); central.Write((short)0); central.Write((short)0);
        central.Write((short)0); central.Write(0); central.Write((int)offset); central.Write(nameBytes);
        count++;
      }

      public void Dispose()
      {
        long start = stream.Position;
        directory.WriteTo(stream);
        BinaryWriter end = new BinaryWriter(stream);
        end.Write(0x06054b50); end.Write((short)0); end.Write((short)0); end.Write((short)count); end.Write((short)count);
        end.Write((int)directory.Length); end.Write((int)start); end.Write((short)0);
        end.Flush();
        stream.Dispose();
      }
    }

    /// <summary>The lines as a table of text, as many lines a page as fit on A4.</summary>
    public static void WriteTablePdf(List<string[]> lines, string path)
    {
      const float top = 40, lineHeight = 14, pageHeight = 842, left = 30;
      int columns = lines.Count == 0 ? 1 : lines.Max(l => l.Length);
      float columnWidth = Math.Max(40, (595 - 2 * left) / Math.Max(1, columns));
      List<List<PlainTextItem>> pages = new List<List<PlainTextItem>>();
      List<PlainTextItem> page = null;
      float y = 0;
      foreach (string[] line in lines)
      {
        if (page == null || y + lineHeight > pageHeight - top)
        {
          page = new List<PlainTextItem>();
          pages.Add(page);
          y = top;
        }
        for (int c = 0; c < line.Length; c++)
          page.Add(new PlainTextItem { X = left + c * columnWidth, Y = y, Size = 9, Text = Fit(line[c], columnWidth, 9) });
        y += lineHeight;
      }
      WritePdf(pages, 595, pageHeight, path);
    }

    static string Fit(string text, float width, float size)
    {
      int max = Math.Max(1, (int)(width / (size * 0.5f)) - 1);
      text = text ?? "";
      return text.Length > max ? text.Substring(0, max) : text;
    }

    /// <summary>A PDF of pages of text items in Helvetica.</summary>
    public static void WritePdf(List<List<PlainTextItem>> pages, float width, float height, string path)
    {
      if (pages.Count == 0) pages.Add(new List<PlainTextItem>());
      List<string> objects = new List<string>();
      objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
      objects.Add(null); // pages, filled below
      objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
      List<int> pageIds = new List<int>();
      foreach (List<PlainTextItem> items in pages)
      {
        StringBuilder content = new StringBuilder();
        foreach (PlainTextItem item in items)
        {
          if (string.IsNullOrEmpty(item.Text)) continue;
          float y = height - item.Y - item.Size;
          foreach (string line in item.Text.Replace("\r", "").Split('\n'))
          {
            content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0:0.##} Tf {1:0.##} {2:0.##} Td ({3}) Tj ET\n", item.Size, item.X, y, Escape(line));
            y -= item.Size * 1.2f;
          }
        }
        objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream");
        int contentId = objects.Count;
        objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", width, height, contentId));
        pageIds.Add(objects.Count);
      }
      objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", pageIds.Select(id => id + " 0 R")) + "] /Count " + pageIds.Count + " >>";

      using (FileStream stream = File.Create(path))
      {
        List<long> offsets = new List<long>();
        Write(stream, "%PDF-1.4\n");
        for (int i = 0; i < objects.Count; i++)
        {
          offsets.Add(stream.Position);
          Write(stream, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
        }
        long xref = stream.Position;
        StringBuilder table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
        foreach (long offset in offsets) table.Append(offset.ToString("0000000000")).Append(" 00000 n \n");
        table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        Write(stream, table.ToString());
      }
    }

    static string Escape(string text) { return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)"); }

    /// <summary>Writes text one byte a character (Latin-1; others as '?').</summary>
    static void Write(Stream stream, string text)
    {
      byte[] bytes = text.Select(c => c < 256 ? (byte)c : (byte)'?').ToArray();
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
