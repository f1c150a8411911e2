/*
 * Turns one raw byte frame into a Frame object that has a header, a body and a tail. The bytes
 * become a hex string. Each registered header parser searches that string, and the one whose match
 * starts earliest wins. The winner's frame-type string then picks the body parser and the tail
 * parser. Each of these parses the frame's rawFrameData from offset 0. The method returns null
 * when no header parser matches. When the matched frame has no Head, it comes back without a body
 * or tail being parsed.
 */
using com.torvanor.parser.entity.frame;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using System;

namespace com.torvanor.parser
{

	public class FrameParser
	{
		[Signature("Ljava/util/List<Lcom/torvanor/parser/HeaderParser;>;")]
		private List headerParserList;

		[LineNumberTable(new byte[] { 159, 163, 104, 107, 113, 113, 113, 113, 113 })]
		public FrameParser()
		{
			// The order added here breaks ties: if two parsers report the same match index, the
			// one added first is kept, because the comparison below is strict.
			headerParserList = new ArrayList();
			headerParserList.add(new HeaderParser.HBDHeaderParse());
			headerParserList.add(new HeaderParser.ACKHeaderParser());
			headerParserList.add(new HeaderParser.NACKHeaderParser());
			headerParserList.add(new HeaderParser.QueryResponseHeaderParser());
			headerParserList.add(new HeaderParser.ReportHeaderParser());
		}

		[LineNumberTable(new byte[]
		{
			159, 182, 98, 135, 102, 130, 127, 5, 107, 106,
			99, 131, 130, 102, 104, 135, 145, 99, 107, 132,
			255, 10, 69, 226, 60, 98, 135, 163, 136, 99,
			106, 100, 144, 168
		})]
		public virtual Frame findFrameData(byte[] data)
		{
			Frame result = null;
			string hexString = HexUtil.formatHexString(data);
			// Start value so that any real match index is smaller. For example, if HBD reports 5,
			// ACK reports 2 and the others report -1, ACK is chosen with minIndex 2.
			int minIndex = 2147483647;
			HeaderParser headerParser = null;
			Iterator iterator = headerParserList.iterator();
			while (iterator.hasNext())
			{
				HeaderParser candidate = (HeaderParser)iterator.next();
				int matchIndex = candidate.firstMatchIndex(hexString, data);
				// A negative index means the parser found no header in this data.
				if (matchIndex >= 0 && matchIndex < minIndex)
				{
					minIndex = matchIndex;
					headerParser = candidate;
				}
			}
			if (headerParser != null)
			{
				string frameType = headerParser.getFrameType();
				result = headerParser.getFrame();
				// Body and tail are parsed only when the header parser produced a frame with a
				// Head. Otherwise the frame is returned as the parser built it.
				if (result != null && result.Head != null)
				{
					com.torvanor.parser.entity.frame.Body body = null;
					BodyParser bodyParser = getBodyParser(frameType, result);
					if (bodyParser != null)
					{
						try
						{
							body = bodyParser.parse(result.rawFrameData, 0);
						}
						catch (System.Exception x)
						{
							// Only exceptions that map to java.lang.Exception are logged and
							// turned into a null body. Any other exception is rethrown unchanged.
							java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(x, ByteCodeHelper.MapFlags.None);
							if (ex == null)
							{
								throw;
							}
							ex.printStackTrace();
							body = null;
						}
					}
					// Assigned even when null, so HBD frames, unknown types and failed body parses
					// all end up with a null Body.
					result.Body = body;
					com.torvanor.parser.entity.frame.Tail tail = null;
					TailParser tailParser = getTailParser(frameType);
					if (tailParser != null)
					{
						// Unlike the body step, an exception from tail parsing is not caught and
						// leaves this method.
						tail = tailParser.parse(result.rawFrameData, 0);
					}
					result.Tail = tail;
				}
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			51, 109, 98, 109, 105, 109, 105, 109, 105, 109,
			137
		})]
		private BodyParser getBodyParser(string type, Frame frame)
		{
			// HBD frames and any unrecognised type get no body parser. The frame is passed in so
			// each body parser can use the header already parsed.
			if ("HBD".Equals(type))
			{
				return null;
			}
			if ("ACK".Equals(type))
			{
				return new BodyParser.ACKBodyParser(frame);
			}
			if ("NACK".Equals(type))
			{
				return new BodyParser.NACKBodyParser(frame);
			}
			if ("QueryResponse".Equals(type))
			{
				return new BodyParser.QueryResponseBodyParser(frame);
			}
			if ("Report".Equals(type))
			{
				return new BodyParser.ReportBodyParser(frame);
			}
			return null;
		}

		[LineNumberTable(new byte[]
		{
			35, 109, 104, 109, 104, 109, 104, 109, 104, 109,
			136
		})]
		private TailParser getTailParser(string type)
		{
			// Every known type, HBD included, has a tail parser. An unrecognised type returns
			// null, and the Tail is then set to null.
			if ("HBD".Equals(type))
			{
				return new TailParser.HBDTailParser();
			}
			if ("ACK".Equals(type))
			{
				return new TailParser.ACKTailParser();
			}
			if ("NACK".Equals(type))
			{
				return new TailParser.NACKTailParser();
			}
			if ("QueryResponse".Equals(type))
			{
				return new TailParser.QueryResponseTailParser();
			}
			if ("Report".Equals(type))
			{
				return new TailParser.ReportTailParser();
			}
			return null;
		}
	}
}
