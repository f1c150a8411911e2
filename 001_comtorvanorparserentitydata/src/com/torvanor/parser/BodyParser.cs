/*
 * Turns frame payloads into Body objects, with one nested parser for each frame type, each built
 * around the Frame whose payload it reads. ACK, NACK and query-response payloads are decoded as
 * comma-separated text and picked apart by field position. Report payloads are binary: the parser
 * reads offsets from the frame's ReportHeader and splits the rest into length-prefixed records.
 * Each record holds a time, an optional count, an ID, an event code and data-ID entries, and each
 * entry's value is built by loading a class whose name ends in that entry's ID. Entries and
 * records are then sorted by ID. Truncated report data, or an entry with no matching class, stops
 * decoding early instead of throwing.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.torvanor.parser.entity.data;
using com.torvanor.parser.entity.frame;

#pragma warning disable 1591, 0169, 1634, 0162, 0219

namespace com.torvanor.parser {
  [SourceFile("BodyParser.java")]
  public abstract class BodyParser : java.lang.Object {
    /// <summary>
    /// Set once by the constructor. Here only ReportBodyParser reads it, taking its Head as a
    /// ReportHeader for offsets, device type and protocol version.
    /// </summary>
    protected internal Frame frame;

    public abstract Body parse(byte[] data, int length);

    /// <summary>
    /// Each parser returns a fixed label for the frame type it handles.
    /// </summary>
    public abstract string getFrameType();

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] {159, 168, 104, 103})]
    public BodyParser(Frame frame) {
      this.frame = frame;
    }

    [Implements(new string[0] {})]
    internal class ACKBodyParser : BodyParser {
      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {159, 183, 105})]
      public ACKBodyParser(Frame frame) : base(frame) {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {159, 188, 102, 103, 108, 105})]
      public override Body parse(byte[] data, int length) {
        Body.ACKBody body;
        string text;
        string[] fields;
        body = new Body.ACKBody();
        // The bytes are decoded with the platform default charset before splitting. Java split
        // drops trailing empty fields, so a payload ending in commas can yield fewer fields than
        // it has commas.
        text = java.lang.String.newhelper(data);
        fields = java.lang.String.instancehelper_split(text, ",");
        // Only the sixth field (index 5) is kept; a payload with fewer than six fields makes this
        // index throw.
        body.FlexibleField = fields[5];
        return body;
      }

      public override string getFrameType() {
        return "ACK";
      }
    }


    [Implements(new string[0] {})]
    internal class NACKBodyParser : BodyParser {
      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {12, 105})]
      public NACKBodyParser(Frame frame) : base(frame) {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {17, 102, 103, 108, 105, 110})]
      public override Body parse(byte[] data, int length) {
        Body.NACKBody body;
        string text;
        string[] fields;
        body = new Body.NACKBody();
        text = java.lang.String.newhelper(data);
        fields = java.lang.String.instancehelper_split(text, ",");
        // Keeps the sixth field as text and parses the seventh as a decimal Cause; a non-numeric
        // seventh field throws NumberFormatException.
        body.FlexibleField = fields[5];
        body.Cause = java.lang.Integer.parseInt(fields[6]);
        return body;
      }

      public override string getFrameType() {
        return "NACK";
      }
    }


    [Implements(new string[0] {})]
    internal class QueryResponseBodyParser : BodyParser {
      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {34, 105})]
      public QueryResponseBodyParser(Frame frame) : base(frame) {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {39, 102, 103, 140, 102, 102, 107, 107, 53, 168, 140})]
      public override Body parse(byte[] data, int length) {
        Body.QueryResponseBody body;
        string text;
        string[] fields;
        java.lang.StringBuilder parameters;
        int i;
        body = new Body.QueryResponseBody();
        text = java.lang.String.newhelper(data);
        fields = java.lang.String.instancehelper_split(text, ",");
        // A payload of ten fields or fewer returns an empty body with Parameters left unset.
        if (fields.Length > 10) {
          body = new Body.QueryResponseBody();
          parameters = new java.lang.StringBuilder(",");
          // Collects fields from index 7 up to, but not including, the last three. E.g. 12 fields
          // give fields 7 and 8, so Parameters is ",f7,f8,", with a leading comma and a comma
          // after each field.
          i = 7;
          while (i < fields.Length - 3) {
            parameters.append(fields[i]).append(",");
            i++;
          }
          body.Parameters = parameters.toString();
        }
        return body;
      }

      public override string getFrameType() {
        return "QueryResponse";
      }
    }


    [Implements(new string[0] {})]
    internal class ReportBodyParser : BodyParser {
      private static ikvm.@internal.CallerID callerID;

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {63, 105})]
      public ReportBodyParser(Frame frame) : base(frame) {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {67, 146, 130})]
      private bool filterOldDevice(string deviceType, int protocolVersion) {
        if (java.lang.String.instancehelper_equals(deviceType, "C011") && protocolVersion < 22) {
          return true;
        }
        return false;
      }

      // Decodes a run of ID/length/value entries. The ID and the length are each one byte when the
      // high bit is clear, or 15 bits across two bytes when it is set. Each value is turned into a
      // Data_ID subclass chosen by the ID. Any truncation or construction failure returns the
      // entries decoded so far.
      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {160, 95, 127, 1, 102, 98, 104, 134, 98, 131, 169, 100, 101, 100, 101, 104, 108, 130, 136, 159, 38, 99, 131, 107, 100, 103, 101, 101, 108, 140, 131, 104, 143, 127, 72, 124, byte.MaxValue, 28, 69, 226, 60, 98, 135, 130, 106, 104, 101})]
      [Throws(new string[1] {"java.lang.Exception"})]
      [Signature("([B)Ljava/util/List<Lcom/torvanor/parser/entity/frame/RecordData;>;")]
      private java.util.List parseDataIDs(byte[] data) {
        java.util.ArrayList records;
        int index;
        HexUtil.print(new java.lang.StringBuilder().append("parseDataIDs data.length = ").append(data.Length).toString());
        records = new java.util.ArrayList();
        index = 0;
        while (index < data.Length) {
          RecordData recordData;
          int idSize;
          int id;
          int idBit7;
          int valueSize;
          int valueLength;
          int lengthBit7;
          int valueStart;
          byte[] valueBytes;
          recordData = new RecordData();
          idSize = 0;
          id = 0;
          // Casting to sbyte makes the shift fill with the sign bit, and the & 1 then isolates the
          // byte's high bit as 0 or 1.
          idBit7 = (sbyte)data[index] >> 7 & 1;
          if (idBit7 == 0) {
            id = data[index];
            idSize = 1;
          } else if (idBit7 == 1) {
            // A two-byte ID needs a following byte; without one, the entries collected so far are
            // returned.
            if (index + 1 >= data.Length) {
              return records;
            }
            id = (sbyte)data[index] & 127;
            // E.g. bytes 0x81 0x05 give (0x01 << 8) + 5 = 261; C# bytes are unsigned, so the low
            // byte adds 0 to 255.
            id = (id << 8) + data[index + 1];
            idSize = 2;
          }
          recordData.ID = id;
          HexUtil.print(new java.lang.StringBuilder().append("curDataIdIndex ").append(index).append(" ;iDbit7 = ").append(idBit7).append(" ;recordData.ID = ").append(recordData.ID).toString());
          valueSize = 0;
          valueLength = 0;
          // The length field must start inside the data, or decoding ends here.
          if (index + idSize >= data.Length) {
            return records;
          }
          // Same high-bit rule as the ID: 0x05 means a length of 5, while 0x82 0x00 means (0x02 <<
          // 8) + 0 = 512.
          lengthBit7 = (sbyte)data[index + idSize] >> 7 & 1;
          if (lengthBit7 == 0) {
            valueLength = data[index + idSize];
            valueSize = 1;
          } else if (lengthBit7 == 1) {
            if (index + idSize + 1 >= data.Length) {
              return records;
            }
            valueLength = ((sbyte)data[index + idSize] & 127) << 8;
            valueLength += data[index + idSize + 1];
            valueSize = 2;
          }
          valueStart = index + idSize + valueSize;
          // The value must fit in the remaining bytes; otherwise this entry is dropped and the
          // earlier ones are returned.
          if (valueLength > data.Length - valueStart) {
            return records;
          }
          valueBytes = java.util.Arrays.copyOfRange(data, valueStart, valueStart + valueLength);
          try {
            string className;
            java.lang.Class dataClass;
            java.lang.reflect.Constructor constructor;
            // Takes the fully qualified name of Data_ID and replaces "_ID" with "_" plus the ID,
            // so ID 261 looks up a class named Data_261 in the same package. That class's public
            // byte[] constructor then receives the value bytes.
            className = java.lang.String.instancehelper_replace(ikvm.@internal.ClassLiteral<Data_ID>.Value.getName(), java.lang.CharSequence.Cast("_ID"), java.lang.CharSequence.Cast(new java.lang.StringBuilder().append("_").append(recordData.ID).toString()));
            dataClass = java.lang.Class.forName(className, getCallerID());
            constructor = dataClass.getConstructor(new java.lang.Class[1] {ikvm.@internal.ClassLiteral<byte[]>.Value}, getCallerID());
            recordData.Data = (Data_ID)constructor.newInstance(new object[1] {valueBytes}, getCallerID());
          } catch (System.Exception ex) {
            java.lang.Exception exception = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
            if (exception == null) {
              throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(exception);
            return records;
          }
          // Moves past the ID, the length field and the value; the entry is added only after its
          // value was built.
          index += idSize + valueSize + valueLength;
          ((java.util.List)records).add(recordData);
        }
        return records;
      }

      // Reads the reserved block, then walks the length-prefixed records up to the last four
      // bytes. For each record it reads the time, the optional count, the ID, the event code and
      // the data-ID entries. The entries inside each record, and then the records themselves, are
      // sorted by ID.
      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {77, 102, 145, 113, 105, 159, 11, 134, 113, 106, 99, 131, 105, 100, 101, 101, 101, 106, 106, 131, 100, 101, 133, 109, 103, 137, 148, 208, 99, 116, 133, 159, 3, 159, 2, 145, 115, 130, 223, 4, 226, 61, 98, 103, 162, 237, 70, 105, 105, 101, 133, 236, 70, 103})]
      [Throws(new string[1] {"java.lang.Exception"})]
      [Signature("([BI)Lcom/torvanor/parser/entity/frame/Body;")]
      public override Body parse(byte[] data, int length) {
        Body.ReportBody body;
        Header.ReportHeader header;
        java.util.ArrayList records;
        int position;
        body = new Body.ReportBody();
        // The frame's header must be a ReportHeader, or this cast throws. Its offset_frame_count
        // shifts every fixed offset below.
        header = (Header.ReportHeader)(object)frame.Head;
        // The byte at 18 + offset gives the reserved length (0 to 255). When it is above zero,
        // that many bytes follow it and are stored as hex text.
        body.ReservedLength = data[18 + header.offset_frame_count];
        if (body.ReservedLength > 0) {
          body.Reserved = HexUtil.formatHexString(java.util.Arrays.copyOfRange(data, 19 + header.offset_frame_count, 19 + header.offset_frame_count + body.ReservedLength));
        }
        records = new java.util.ArrayList();
        // E.g. with offset 0 and a reserved length of 2, the reserved bytes are at 19 and 20 and
        // the first record starts at 21.
        position = 19 + header.offset_frame_count + body.ReservedLength;
        // The final four bytes are never read as the start of a record.
        while (position < data.Length - 4) {
          int lengthSize = 0;
          int recordLength = 0;
          // Uses the same one- or two-byte length rule as parseDataIDs. The length counts its own
          // prefix bytes, since recordBytes is copied from position and position then moves by
          // recordLength.
          int lengthBit7 = (sbyte)data[position] >> 7 & 1;
          if (lengthBit7 == 0) {
            recordLength = data[position];
            lengthSize = 1;
          } else if (lengthBit7 == 1) {
            int high = ((sbyte)data[position] & 127) << 8;
            recordLength = high + data[position + 1];
            lengthSize = 2;
          }
          // A zero length skips only the prefix and reads the next length.
          if (recordLength == 0) {
            position += lengthSize;
          } else {
            // A record that runs past the end of the data ends the loop; records already completed
            // are kept and sorted.
            if (recordLength > data.Length - position) {
              break;
            }
            byte[] recordBytes = java.util.Arrays.copyOfRange(data, position, position + recordLength);
            // The minimum is the prefix plus 4 time bytes, 1 ID byte and 1 event-code byte, plus 2
            // count bytes except for filtered old devices. A shorter record ends the loop.
            int minimumLength = lengthSize + 6 + (filterOldDevice(header.DeviceType, header.ProtocolVersion) ? 0 : 2);
            if (recordLength < minimumLength) {
              break;
            }
            ReportRecord record = new ReportRecord();
            record.recordLength = recordLength;
            // E.g. a one-byte prefix 0x0C on a newer device gives: bytes 1 to 4 the big-endian
            // time, 5 and 6 the count, 7 the ID, 8 the event code, and 9 to 11 the data-ID
            // entries.
            string generatedTime = HexUtil.formatHexString(java.util.Arrays.copyOfRange(recordBytes, lengthSize, lengthSize + 4));
            record.GeneratedTime = java.lang.Long.parseLong(generatedTime, 16);
            // For newer devices the two count bytes push the ID, the event code and the entries
            // two bytes later.
            int countOffset = 2;
            if (filterOldDevice(header.DeviceType, header.ProtocolVersion)) {
              countOffset = 0;
            } else {
              record.RecordCountNumber = java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(recordBytes, lengthSize + 4, lengthSize + 6)), 16);
            }
            // The one-byte ID is kept as hex text; ReportRecordComparator parses it back with base
            // 16 for sorting.
            record.ID = HexUtil.formatHexString(java.util.Arrays.copyOfRange(recordBytes, lengthSize + 4 + countOffset, lengthSize + 5 + countOffset));
            record.EventCode = recordBytes[lengthSize + 5 + countOffset];
            byte[] dataIdBytes = java.util.Arrays.copyOfRange(recordBytes, lengthSize + 6 + countOffset, recordBytes.Length);
            java.util.List dataIds;
            try {
              dataIds = parseDataIDs(dataIdBytes);
            } catch (System.Exception ex) {
              java.lang.Exception exception = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
              if (exception == null) {
                throw;
              }
              java.lang.Throwable.instancehelper_printStackTrace(exception);
              return body;
            }
            // Sorts the entries of one record in ascending numeric ID order.
            java.util.Collections.sort(dataIds, new ReportBodyParser.RecordDataComparator(this));
            record.DataIDs = dataIds;
            ((java.util.List)records).add(record);
            position += recordLength;
          }
        }
        // Records are sorted only after the loop, so their order in the data does not matter.
        java.util.Collections.sort(records, new ReportBodyParser.ReportRecordComparator(this));
        body.Records = records;
        return body;
      }

      public override string getFrameType() {
        return "Report";
      }

      // Lazily creates one CallerIDImpl in the static field and reuses it for Class.forName,
      // getConstructor and newInstance in parseDataIDs.
      internal static ikvm.@internal.CallerID getCallerID() {
        if (callerID == null) {
          callerID = new ReportBodyParser.CallerIDImpl();
        }
        return callerID;
      }

      [Implements(new string[1] {"java.util.Comparator"})]
      [Signature("Ljava/lang/Object;Ljava/util/Comparator<Lcom/torvanor/parser/entity/frame/RecordData;>;")]
      [EnclosingMethod(null, "parse", "([BI)Lcom.torvanor.parser.entity.frame.Body;")]
      internal class RecordDataComparator : java.lang.Object, java.util.Comparator {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal ReportBodyParser reportBodyParser;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(183)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal RecordDataComparator(ReportBodyParser reportBodyParser) {
          this.reportBodyParser = reportBodyParser;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(183)]
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        public virtual int compare(object left, object right) {
          // Untyped entry point used by the sort; it casts both arguments, so anything other than
          // RecordData throws ClassCastException.
          return compare((RecordData)left, (RecordData)right);
        }

        [LineNumberTable(186)]
        public virtual int compare(RecordData left, RecordData right) {
          return left.ID <= right.ID ? -1 : 1;
        }

        // This and the following members forward to the Comparator interface's default
        // implementations.
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparing(java.util.Comparator other) {
          return java.util.Comparator.__DefaultMethods.thenComparing(this, other);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator reversed() {
          return java.util.Comparator.__DefaultMethods.reversed(this);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator) {
          return java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparing(java.util.function.Function keyExtractor) {
          return java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor) {
          return java.util.Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor) {
          return java.util.Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor) {
          return java.util.Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
        }

        // Equality is object identity, through Object.equals.
        bool java.util.Comparator.equals(object other) {
          return java.lang.Object.instancehelper_equals(this, other);
        }
      }


      [Implements(new string[1] {"java.util.Comparator"})]
      [Signature("Ljava/lang/Object;Ljava/util/Comparator<Lcom/torvanor/parser/entity/frame/ReportRecord;>;")]
      [EnclosingMethod(null, "parse", "([BI)Lcom.torvanor.parser.entity.frame.Body;")]
      internal class ReportRecordComparator : java.lang.Object, java.util.Comparator {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal ReportBodyParser reportBodyParser;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(194)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal ReportRecordComparator(ReportBodyParser reportBodyParser) {
          this.reportBodyParser = reportBodyParser;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(197)]
        public virtual int compare(ReportRecord left, ReportRecord right) {
          return java.lang.Integer.compare(java.lang.Integer.parseInt(left.ID, 16), java.lang.Integer.parseInt(right.ID, 16));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(194)]
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        public virtual int compare(object left, object right) {
          // Casts both arguments before the typed compare; other types throw ClassCastException.
          return compare((ReportRecord)left, (ReportRecord)right);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparing(java.util.Comparator other) {
          return java.util.Comparator.__DefaultMethods.thenComparing(this, other);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator reversed() {
          return java.util.Comparator.__DefaultMethods.reversed(this);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator) {
          return java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparing(java.util.function.Function keyExtractor) {
          return java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor) {
          return java.util.Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor) {
          return java.util.Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor) {
          return java.util.Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
        }

        bool java.util.Comparator.equals(object other) {
          return java.lang.Object.instancehelper_equals(this, other);
        }
      }


      [Implements(new string[1] {"ikvm.\u0069nternal.CallerID"})]
      [EditorBrowsable(EditorBrowsableState.Never)]
      internal sealed class CallerIDImpl : ikvm.@internal.CallerID {
        internal CallerIDImpl() {
        }
      }
    }
  }
}
