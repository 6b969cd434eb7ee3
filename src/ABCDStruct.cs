/*
 * Holds four unsigned 32-bit words as mutable public fields A, B, C and D.
 */
using System;

internal struct ABCDStruct
{
  public UInt32 A;
  public UInt32 B;
  public UInt32 C;
  public UInt32 D;
}
