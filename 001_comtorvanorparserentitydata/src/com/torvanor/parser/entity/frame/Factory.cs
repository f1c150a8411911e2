/*
 * Maps a message type name to a matching header, body and tail object, and keeps hex header
 * prefixes for telling frames apart. Each builder compares the name with the same strings as
 * Frame's MSG_TYPE constants. An unknown name gives null, and HBD also gets null from newBody.
 */
using System.Runtime.CompilerServices;
using java.lang;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.frame
{
	public class Factory : Object
	{
		/// <summary>
		/// Header prefixes written as hex text, one per frame kind; the two report forms differ
		/// only in their first byte.
		/// </summary>
		public const string HEADER_HEX_HBD = "2B1018";

		public const string HEADER_HEX_ACK = "2B41434B3A";

		public const string HEADER_HEX_NACK = "2B4E41434B3A";

		public const string HEADER_HEX_QRY = "2B5152593A";

		public const string HEADER_HEX_RPT_B = "2B00";

		public const string HEADER_HEX_RPT_D = "2D00";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Factory()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Tail newTail(string messageType)
		{
			// Equals is called on the literal, so a null messageType falls through to return null
			// instead of throwing.
			if ("HBD".Equals(messageType))
			{
				return new Tail.HBDTail();
			}
			if ("ACK".Equals(messageType))
			{
				return new Tail.ACKTail();
			}
			if ("NACK".Equals(messageType))
			{
				return new Tail.NACKTail();
			}
			if ("QueryResponse".Equals(messageType))
			{
				return new Tail.QueryResponseTail();
			}
			if ("Report".Equals(messageType))
			{
				return new Tail.ReportTail();
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Body newBody(string messageType)
		{
			if ("HBD".Equals(messageType))
			{
				// HBD frames get a header and a tail from the other builders, but no body.
				return null;
			}
			if ("ACK".Equals(messageType))
			{
				return new Body.ACKBody();
			}
			if ("NACK".Equals(messageType))
			{
				return new Body.NACKBody();
			}
			if ("QueryResponse".Equals(messageType))
			{
				return new Body.QueryResponseBody();
			}
			if ("Report".Equals(messageType))
			{
				return new Body.ReportBody();
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Header newHeader(string messageType)
		{
			if ("HBD".Equals(messageType))
			{
				return new Header.HBDHeader();
			}
			if ("ACK".Equals(messageType))
			{
				return new Header.ACKHeader();
			}
			if ("NACK".Equals(messageType))
			{
				return new Header.NACKHeader();
			}
			if ("QueryResponse".Equals(messageType))
			{
				return new Header.QueryResponseHeader();
			}
			if ("Report".Equals(messageType))
			{
				return new Header.ReportHeader();
			}
			return null;
		}
	}
}
