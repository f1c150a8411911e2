/*
 * Takes the first size bytes of a buffer, passes them to FrameParser.findFrameData, and returns
 * either the found Frame or an error result, as fastjson text or as a Frame object. A buffer
 * shorter than size gives a "buffer.length Error!" result, and a null from findFrameData gives
 * "CRC-8 Error!". The JSON path wraps these errors in CRC8Info and the object path in a Frame
 * built from the message.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.alibaba.fastjson;
using com.torvanor.parser;
using com.torvanor.parser.entity.frame;
using com.torvanor.parser.info;

#pragma warning disable 1591, 0169, 1634, 0162, 0219

namespace com.torvanor.middleware {
  [SourceFile("Parser.java")]
  public class Parser : java.lang.Object {
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] {159, 162, 101, 102, 111, 99, 137, 179})]
    private static string parseData(byte[] buffer, int size) {
      if (buffer.Length >= size) {
        FrameParser frameParser;
        Frame frame;
        frameParser = new FrameParser();
        // Only bytes 0 to size-1 are copied, so any bytes after size are ignored; e.g. a 64-byte
        // buffer with size 20 parses just its first 20 bytes.
        frame = frameParser.findFrameData(java.util.Arrays.copyOfRange(buffer, 0, size));
        if (frame != null) {
          return JSON.toJSONString(frame);
        }
        return JSON.toJSONString(new CRC8Info(false, "CRC-8 Error!"));
      }
      return JSON.toJSONString(new CRC8Info(false, "buffer.length Error!"));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] {159, 156, 102, 104})]
    public static string toJSONString(byte[] buffer, int size) {
      string json;
      json = parseData(buffer, size);
      return json;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(11)]
    public Parser() {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] {159, 176, 98, 101, 102, 111, 99, 132, 139, 98, 139})]
    public static Frame toJSONObject(byte[] buffer, int size) {
      FrameParser frameParser;
      Frame found, result;
      // Same checks and messages as parseData, but the result stays a Frame, so error cases come
      // back as a Frame holding the message.
      if (buffer.Length >= size) {
        frameParser = new FrameParser();
        found = frameParser.findFrameData(java.util.Arrays.copyOfRange(buffer, 0, size));
        if (found != null) {
          result = found;
        } else {
          result = new Frame("CRC-8 Error!");
        }
      } else {
        result = new Frame("buffer.length Error!");
      }
      return result;
    }

    public static string getVersion() {
      return "torvanor-protocol-parser-1.4.4";
    }
  }
}
