using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using mobi2wordConverter.Common;

namespace mobi2word.Common
{
	/// <summary>
	/// Converts one MOBI book to a Word .docx: the text with its paragraphs, bold, italic and page
	/// breaks. Pictures, links and tables are left out.
	/// </summary>
	public class MobiConvert
	{
		#region 错误代码
		private const int errorRead=1;//文件不存在或无法读取
		private const int errorNotMobi=2;//不是MOBI电子书
		private const int errorDrm=3;//DRM加密
		private const int errorCompression=4;//不支持的压缩（HUFF/CDIC）
		private const int errorWrite=5;//无法写入输出文件
		#endregion
		
		private const string wordNamespace="http://schemas.openxmlformats.org/wordprocessingml/2006/main";
		private volatile int status;
		/// <summary>
		/// Set when the poller has read the final 100; the poller is the thread that read it.
		/// </summary>
		private ManualResetEvent finalRead=new ManualResetEvent(false);
		private Thread poller;
		
		/// <summary>
		/// The .mobi to convert.
		/// </summary>
		public string FilePath { get; set; }
		/// <summary>
		/// The output folder, created when missing.
		/// </summary>
		public string DocxPath { get; set; }
		public string DocxName { get; set; }
		/// <summary>
		/// 0 on success, else the code of the failure.
		/// </summary>
		public int ErrorCode { get; private set; }
		/// <summary>
		/// Progress from 0 to 100: 23 when the text is read and decompressed, 63 when writing the
		/// document begins, 100 when done.
		/// </summary>
		public int Status
		{
			get { return status; }
		}
		public int Readstatus()
		{
			int current=status;
			if(current==100 && poller==null)
			{
				poller=Thread.CurrentThread;
				finalRead.Set();
			}
			return current;
		}
		
		#region 转换 StartConvert(int rowIndex)
		/// <summary>
		/// Converts on the calling thread. Returns 1 when converted, 0 when not.
		/// </summary>
		public int StartConvert(int rowIndex)
		{
			status=0;
			ErrorCode=0;
			byte[] data;
			try
			{
				data=File.ReadAllBytes(FilePath);
			}catch(Exception e){
				if(IsFileError(e))
				{
					return Fail(errorRead);
				}
				throw;
			}
			string html;
			int code=ReadText(data,out html);
			if(code!=0)
			{
				return Fail(code);
			}
			status=23;
			string document=HtmlToDocument(html);
			status=63;
			try
			{
				WriteDocx(document);
			}catch(Exception e){
				if(IsFileError(e))
				{
					return Fail(errorWrite);
				}
				throw;
			}
			// The trial counts every file converted, whichever way the run started.
			new RegisterInfo().AddUsedtimes();
			status=100;
			// The poller writes the row's 100 after reading it, then ends. Wait for that (a second
			// at most), so the caller neither writes the row at the same time nor moves on first.
			if(finalRead.WaitOne(1000) && poller!=Thread.CurrentThread)
			{
				poller.Join(1000);
			}
			return 1;
		}
		private int Fail(int code)
		{
			ErrorCode=code;
			return 0;
		}
		/// <summary>
		/// The errors a missing, locked or badly named file or folder gives.
		/// </summary>
		private static bool IsFileError(Exception e)
		{
			return e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException;
		}
		#endregion
		#region 读取MOBI文本
		/// <summary>
		/// Reads the PalmDB and MOBI headers and the text records into the book's HTML.
		/// </summary>
		private static int ReadText(byte[] data,out string text)
		{
			text=null;
			if(data.Length<78)
			{
				return errorNotMobi;
			}
			string kind=Encoding.ASCII.GetString(data,60,8);
			bool mobi=kind=="BOOKMOBI";
			if(!mobi && kind!="TEXtREAd")
			{
				return errorNotMobi;
			}
			int count=ReadUInt16(data,76);
			if(count<2 || 78+count*8>data.Length)
			{
				return errorNotMobi;
			}
			// A record ends where the next begins, the last at the file's end.
			int[] offsets=new int[count+1];
			offsets[count]=data.Length;
			for(int i=count-1;i>=0;i--)
			{
				long offset=ReadUInt32(data,78+i*8);
				if(offset<78+count*8 || offset>offsets[i+1])
				{
					return errorNotMobi;
				}
				offsets[i]=(int)offset;
			}
			int r0=offsets[0];
			int r0Length=offsets[1]-r0;
			if(r0Length<16)
			{
				return errorNotMobi;
			}
			int compression=ReadUInt16(data,r0);
			long textLength=ReadUInt32(data,r0+4);
			int textRecords=Math.Min(ReadUInt16(data,r0+8),count-1);
			// In a plain PalmDOC these bytes hold the reading position, not an encryption type.
			if(mobi && ReadUInt16(data,r0+12)!=0)
			{
				return errorDrm;
			}
			if(compression!=1 && compression!=2)
			{
				return errorCompression;
			}
			int encoding=1252;
			int flags=0;
			if(mobi && r0Length>=32 && Encoding.ASCII.GetString(data,r0+16,4)=="MOBI")
			{
				encoding=(int)ReadUInt32(data,r0+28);
				if(ReadUInt32(data,r0+20)>=0xE4 && r0Length>=244)
				{
					flags=ReadUInt16(data,r0+242);
				}
			}
			MemoryStream raw=new MemoryStream();
			for(int i=1;i<=textRecords;i++)
			{
				int size=offsets[i+1]-offsets[i]-TrailingSize(data,offsets[i],offsets[i+1],flags);
				if(size<=0)
				{
					continue;
				}
				if(compression==2)
				{
					byte[] part=Decompress(data,offsets[i],size);
					raw.Write(part,0,part.Length);
				}else{
					raw.Write(data,offsets[i],size);
				}
			}
			int length=(int)Math.Min(raw.Length,textLength);
			Encoding textEncoding=encoding==65001 ? Encoding.UTF8 : Encoding.GetEncoding(1252);
			text=textEncoding.GetString(raw.GetBuffer(),0,length);
			return 0;
		}
		/// <summary>
		/// Bytes of trailing entries at the end of a text record, which are not text.
		/// </summary>
		private static int TrailingSize(byte[] data,int start,int end,int flags)
		{
			int stop=end;
			for(int bit=15;bit>=1;bit--)
			{
				if((flags & (1<<bit))==0)
				{
					continue;
				}
				// The entry's size is read backwards from its last byte, 7 bits a byte, low bits
				// first; the byte with its top bit set is the last one read.
				int size=0;
				for(int k=0;k<4 && stop-1-k>=start;k++)
				{
					byte b=data[stop-1-k];
					size|=(b & 0x7F)<<(7*k);
					if((b & 0x80)!=0)
					{
						break;
					}
				}
				stop=Math.Max(start,stop-size);
			}
			if((flags & 1)!=0 && stop>start)
			{
				stop=Math.Max(start,stop-((data[stop-1] & 3)+1));
			}
			return end-stop;
		}
		/// <summary>
		/// PalmDOC decompression of one record.
		/// </summary>
		private static byte[] Decompress(byte[] data,int start,int size)
		{
			List<byte> output=new List<byte>(size*2);
			int i=start;
			int end=start+size;
			while(i<end)
			{
				int c=data[i++];
				if(c>=1 && c<=8)
				{
					for(int k=0;k<c && i<end;k++)
					{
						output.Add(data[i++]);
					}
				}else if(c<0x80){
					output.Add((byte)c);
				}else if(c>=0xC0){
					output.Add((byte)' ');
					output.Add((byte)(c ^ 0x80));
				}else if(i<end){
					int x=(c<<8) | data[i++];
					int distance=(x & 0x3FFF)>>3;
					int length=(x & 7)+3;
					if(distance==0 || distance>output.Count)
					{
						// Points before the record's start: a damaged record, whose rest is dropped.
						break;
					}
					for(int k=0;k<length;k++)
					{
						output.Add(output[output.Count-distance]);
					}
				}
			}
			return output.ToArray();
		}
		private static int ReadUInt16(byte[] data,int offset)
		{
			return (data[offset]<<8) | data[offset+1];
		}
		private static long ReadUInt32(byte[] data,int offset)
		{
			return ((long)data[offset]<<24) | ((long)data[offset+1]<<16) | ((long)data[offset+2]<<8) | data[offset+3];
		}
		#endregion
		#region HTML转换为Word
		/// <summary>
		/// Turns the book's HTML into the body of word/document.xml.
		/// </summary>
		private static string HtmlToDocument(string html)
		{
			StringBuilder body=new StringBuilder();
			StringBuilder paragraph=new StringBuilder();
			int bold=0;
			int italic=0;
			foreach(Match m in Regex.Matches(html,@"<!--.*?-->|<(/?)([A-Za-z][\w:]*)[^>]*>|<[^>]*>|[^<]+",RegexOptions.Singleline))
			{
				if(m.Groups[2].Success)
				{
					int step=m.Groups[1].Value=="/" ? -1 : 1;
					switch(m.Groups[2].Value.ToLowerInvariant())
					{
						case "p": case "div": case "li": case "blockquote": case "br":
						case "h1": case "h2": case "h3": case "h4": case "h5": case "h6":
							AddParagraph(body,paragraph);
							break;
						case "b": case "strong":
							bold=Math.Max(0,bold+step);
							break;
						case "i": case "em":
							italic=Math.Max(0,italic+step);
							break;
						case "mbp:pagebreak":
							AddParagraph(body,paragraph);
							body.Append("<w:p><w:r><w:br w:type=\"page\"/></w:r></w:p>");
							break;
					}
				}else if(m.Value[0]!='<'){
					string text=WebUtility.HtmlDecode(Regex.Replace(m.Value,@"[ \t\r\n]+"," "));
					text=Regex.Replace(text,@"[\x00-\x08\x0B\x0C\x0E-\x1F\uFFFE\uFFFF]","");
					if(paragraph.Length==0)
					{
						text=text.TrimStart(' ');
					}
					if(text!="")
					{
						paragraph.Append("<w:r>");
						if(bold>0 || italic>0)
						{
							paragraph.Append("<w:rPr>"+(bold>0 ? "<w:b/>" : "")+(italic>0 ? "<w:i/>" : "")+"</w:rPr>");
						}
						paragraph.Append("<w:t xml:space=\"preserve\">"+SecurityElement.Escape(text)+"</w:t></w:r>");
					}
				}
			}
			AddParagraph(body,paragraph);
			return "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
				+"<w:document xmlns:w=\""+wordNamespace+"\"><w:body>"+body+"<w:sectPr/></w:body></w:document>";
		}
		private static void AddParagraph(StringBuilder body,StringBuilder paragraph)
		{
			if(paragraph.Length>0)
			{
				body.Append("<w:p>").Append(paragraph).Append("</w:p>");
				paragraph.Length=0;
			}
		}
		#endregion
		#region 写入docx
		/// <summary>
		/// Builds the .docx in the work folder, then moves it into place, so a stopped run leaves
		/// no half-written document at the target.
		/// </summary>
		private void WriteDocx(string document)
		{
			Directory.CreateDirectory(VersionInfo.WorkFolder);
			string work=Path.Combine(VersionInfo.WorkFolder,Guid.NewGuid().ToString("N")+".docx");
			try
			{
				using(ZipArchive zip=new ZipArchive(new FileStream(work,FileMode.CreateNew),ZipArchiveMode.Create))
				{
					AddEntry(zip,"[Content_Types].xml","<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
					         +"<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
					         +"<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
					         +"<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
					         +"<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
					AddEntry(zip,"_rels/.rels","<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
					         +"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
					         +"<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
					AddEntry(zip,"word/document.xml",document);
				}
				Directory.CreateDirectory(DocxPath);
				string target=Path.Combine(DocxPath,DocxName);
				if(File.Exists(target))
				{
					File.Delete(target);
				}
				File.Move(work,target);
			}finally{
				if(File.Exists(work))
				{
					File.Delete(work);
				}
			}
		}
		private static void AddEntry(ZipArchive zip,string name,string text)
		{
			using(StreamWriter writer=new StreamWriter(zip.CreateEntry(name).Open(),new UTF8Encoding(false)))
			{
				writer.Write(text);
			}
		}
		#endregion
	}
}
