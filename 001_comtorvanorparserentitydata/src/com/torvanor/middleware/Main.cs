/*
 * Program entry point whose main method and constructor are both empty, so running it does nothing
 * and returns immediately.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591, 0169, 1634, 0162, 0219

namespace com.torvanor.middleware {
  [SourceFile("Main.java")]
  public class Main : java.lang.Object {
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(9)]
    public Main() {
    }

    public static void main(string[] args) {
    }
  }
}
