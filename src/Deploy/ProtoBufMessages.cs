/*
 * Defines five Google.Protobuf message classes: a block of nineteen doubles, an integer 2D point,
 * a host with port and numeric address, a repeated list of longs, and a single unsigned coin
 * count. Each can copy, compare, hash, size, write and read itself in the protobuf binary format.
 * Every class follows the same path: CalculateSize predicts the byte count, WriteTo emits only
 * fields that differ from their zero or empty default, and MergeFrom(CodedInputStream) reads tags
 * until the input ends, overwriting scalars or appending list entries. Parsing goes through each
 * static Parser, which builds an empty instance and merges the input into it. Descriptors are
 * looked up by position in MsgReflection, and ToString renders JSON through them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Messages
  /// <summary>
  /// Holds nineteen independent double fields numbered 1 to 19, all encoded with wire type 1 (fixed
  /// 64-bit), so every non-zero value costs 8 payload bytes plus its tag, whatever its magnitude.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ValueSystemVarsProto : pb::IMessage<ValueSystemVarsProto> {
    /// <summary>
    /// Shared parser whose factory supplies the fresh, all-zero instance that each parse then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ValueSystemVarsProto> _parser = new pb::MessageParser<ValueSystemVarsProto>(() => new ValueSystemVarsProto());
    public static pb::MessageParser<ValueSystemVarsProto> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 0 of the message list in MsgReflection's file descriptor; ToString's
    /// JsonFormatter depends on that entry describing exactly the fields declared here.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ValueSystemVarsProto() {
    }

    /// <summary>
    /// Copy constructor behind Clone; every field is a double value type, so plain assignment
    /// yields a fully independent copy.
    /// </summary>
    public ValueSystemVarsProto(ValueSystemVarsProto other) : this() {
      var1_ = other.var1_;
      var2_ = other.var2_;
      var3_ = other.var3_;
      var4_ = other.var4_;
      var5_ = other.var5_;
      var6_ = other.var6_;
      var7_ = other.var7_;
      var8_ = other.var8_;
      var9_ = other.var9_;
      var10_ = other.var10_;
      var11_ = other.var11_;
      var12_ = other.var12_;
      var13_ = other.var13_;
      var14_ = other.var14_;
      var15_ = other.var15_;
      var16_ = other.var16_;
      var17_ = other.var17_;
      var18_ = other.var18_;
      var19_ = other.var19_;
    }
    
    public ValueSystemVarsProto Clone() {
      return new ValueSystemVarsProto(this);
    }

    /// <summary>Field number for the "Var_1" field.</summary>
    public const int Var1FieldNumber = 1;
    private double var1_;
    /// <summary>
    /// No validation is done: any double, including NaN and infinities, is stored. A value of 0
    /// cannot be told apart from "not set" after a round trip, because WriteTo skips it.
    /// </summary>
    public double Var1 {
      get { return var1_; }
      set {
        var1_ = value;
      }
    }

    /// <summary>Field number for the "Var_2" field.</summary>
    public const int Var2FieldNumber = 2;
    private double var2_;
    public double Var2 {
      get { return var2_; }
      set {
        var2_ = value;
      }
    }

    /// <summary>Field number for the "Var_3" field.</summary>
    public const int Var3FieldNumber = 3;
    private double var3_;
    public double Var3 {
      get { return var3_; }
      set {
        var3_ = value;
      }
    }

    /// <summary>Field number for the "Var_4" field.</summary>
    public const int Var4FieldNumber = 4;
    private double var4_;
    public double Var4 {
      get { return var4_; }
      set {
        var4_ = value;
      }
    }

    /// <summary>Field number for the "Var_5" field.</summary>
    public const int Var5FieldNumber = 5;
    private double var5_;
    public double Var5 {
      get { return var5_; }
      set {
        var5_ = value;
      }
    }

    /// <summary>Field number for the "Var_6" field.</summary>
    public const int Var6FieldNumber = 6;
    private double var6_;
    public double Var6 {
      get { return var6_; }
      set {
        var6_ = value;
      }
    }

    /// <summary>Field number for the "Var_7" field.</summary>
    public const int Var7FieldNumber = 7;
    private double var7_;
    public double Var7 {
      get { return var7_; }
      set {
        var7_ = value;
      }
    }

    /// <summary>Field number for the "Var_8" field.</summary>
    public const int Var8FieldNumber = 8;
    private double var8_;
    public double Var8 {
      get { return var8_; }
      set {
        var8_ = value;
      }
    }

    /// <summary>Field number for the "Var_9" field.</summary>
    public const int Var9FieldNumber = 9;
    private double var9_;
    public double Var9 {
      get { return var9_; }
      set {
        var9_ = value;
      }
    }

    /// <summary>Field number for the "Var_10" field.</summary>
    public const int Var10FieldNumber = 10;
    private double var10_;
    public double Var10 {
      get { return var10_; }
      set {
        var10_ = value;
      }
    }

    /// <summary>Field number for the "Var_11" field.</summary>
    public const int Var11FieldNumber = 11;
    private double var11_;
    public double Var11 {
      get { return var11_; }
      set {
        var11_ = value;
      }
    }

    /// <summary>Field number for the "Var_12" field.</summary>
    public const int Var12FieldNumber = 12;
    private double var12_;
    public double Var12 {
      get { return var12_; }
      set {
        var12_ = value;
      }
    }

    /// <summary>Field number for the "Var_13" field.</summary>
    public const int Var13FieldNumber = 13;
    private double var13_;
    public double Var13 {
      get { return var13_; }
      set {
        var13_ = value;
      }
    }

    /// <summary>Field number for the "Var_14" field.</summary>
    public const int Var14FieldNumber = 14;
    private double var14_;
    public double Var14 {
      get { return var14_; }
      set {
        var14_ = value;
      }
    }

    /// <summary>Field number for the "Var_15" field.</summary>
    public const int Var15FieldNumber = 15;
    private double var15_;
    public double Var15 {
      get { return var15_; }
      set {
        var15_ = value;
      }
    }

    /// <summary>Field number for the "Var_16" field.</summary>
    public const int Var16FieldNumber = 16;
    private double var16_;
    public double Var16 {
      get { return var16_; }
      set {
        var16_ = value;
      }
    }

    /// <summary>Field number for the "Var_17" field.</summary>
    public const int Var17FieldNumber = 17;
    private double var17_;
    public double Var17 {
      get { return var17_; }
      set {
        var17_ = value;
      }
    }

    /// <summary>Field number for the "Var_18" field.</summary>
    public const int Var18FieldNumber = 18;
    private double var18_;
    public double Var18 {
      get { return var18_; }
      set {
        var18_ = value;
      }
    }

    /// <summary>Field number for the "Var_19" field.</summary>
    public const int Var19FieldNumber = 19;
    private double var19_;
    public double Var19 {
      get { return var19_; }
      set {
        var19_ = value;
      }
    }

    /// <summary>
    /// The "as" cast turns null or an object of any other type into null, which the typed overload
    /// then reports as not equal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as ValueSystemVarsProto);
    }

    /// <summary>
    /// Compares each field with double's != operator and returns at the first difference, so 0.0
    /// and -0.0 count as equal here.
    /// </summary>
    public bool Equals(ValueSystemVarsProto other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Var1 != other.Var1) return false;
      if (Var2 != other.Var2) return false;
      if (Var3 != other.Var3) return false;
      if (Var4 != other.Var4) return false;
      if (Var5 != other.Var5) return false;
      if (Var6 != other.Var6) return false;
      if (Var7 != other.Var7) return false;
      if (Var8 != other.Var8) return false;
      if (Var9 != other.Var9) return false;
      if (Var10 != other.Var10) return false;
      if (Var11 != other.Var11) return false;
      if (Var12 != other.Var12) return false;
      if (Var13 != other.Var13) return false;
      if (Var14 != other.Var14) return false;
      if (Var15 != other.Var15) return false;
      if (Var16 != other.Var16) return false;
      if (Var17 != other.Var17) return false;
      if (Var18 != other.Var18) return false;
      if (Var19 != other.Var19) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-zero field, so an all-default message hashes to
    /// 1. Because -0.0 also compares equal to 0D and is skipped, messages that Equals treats as
    /// equal get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Var1 != 0D) hash ^= Var1.GetHashCode();
      if (Var2 != 0D) hash ^= Var2.GetHashCode();
      if (Var3 != 0D) hash ^= Var3.GetHashCode();
      if (Var4 != 0D) hash ^= Var4.GetHashCode();
      if (Var5 != 0D) hash ^= Var5.GetHashCode();
      if (Var6 != 0D) hash ^= Var6.GetHashCode();
      if (Var7 != 0D) hash ^= Var7.GetHashCode();
      if (Var8 != 0D) hash ^= Var8.GetHashCode();
      if (Var9 != 0D) hash ^= Var9.GetHashCode();
      if (Var10 != 0D) hash ^= Var10.GetHashCode();
      if (Var11 != 0D) hash ^= Var11.GetHashCode();
      if (Var12 != 0D) hash ^= Var12.GetHashCode();
      if (Var13 != 0D) hash ^= Var13.GetHashCode();
      if (Var14 != 0D) hash ^= Var14.GetHashCode();
      if (Var15 != 0D) hash ^= Var15.GetHashCode();
      if (Var16 != 0D) hash ^= Var16.GetHashCode();
      if (Var17 != 0D) hash ^= Var17.GetHashCode();
      if (Var18 != 0D) hash ^= Var18.GetHashCode();
      if (Var19 != 0D) hash ^= Var19.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON via JsonFormatter.ToDiagnosticString, which walks the fields
    /// through the descriptor above.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order and skips each one equal to 0D; since -0.0
    /// also compares equal to 0D, it is not written and reads back as 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Var1 != 0D) {
        // Tag 9 is (field 1 << 3) | wire type 1; each later field adds 8. For example, field 15
        // gives 15 * 8 + 1 = 121, the largest of these tags that still fits in one varint byte.
        output.WriteRawTag(9);
        output.WriteDouble(Var1);
      }
      if (Var2 != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Var2);
      }
      if (Var3 != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Var3);
      }
      if (Var4 != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(Var4);
      }
      if (Var5 != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(Var5);
      }
      if (Var6 != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(Var6);
      }
      if (Var7 != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(Var7);
      }
      if (Var8 != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(Var8);
      }
      if (Var9 != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(Var9);
      }
      if (Var10 != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(Var10);
      }
      if (Var11 != 0D) {
        output.WriteRawTag(89);
        output.WriteDouble(Var11);
      }
      if (Var12 != 0D) {
        output.WriteRawTag(97);
        output.WriteDouble(Var12);
      }
      if (Var13 != 0D) {
        output.WriteRawTag(105);
        output.WriteDouble(Var13);
      }
      if (Var14 != 0D) {
        output.WriteRawTag(113);
        output.WriteDouble(Var14);
      }
      if (Var15 != 0D) {
        output.WriteRawTag(121);
        output.WriteDouble(Var15);
      }
      if (Var16 != 0D) {
        // Field 16's tag is 16 * 8 + 1 = 129, which exceeds 127, so its varint needs two bytes:
        // the low seven bits (1) with the continuation bit set give 0x81 = 129, followed by 129 >>
        // 7 = 1.
        output.WriteRawTag(129, 1);
        output.WriteDouble(Var16);
      }
      if (Var17 != 0D) {
        output.WriteRawTag(137, 1);
        output.WriteDouble(Var17);
      }
      if (Var18 != 0D) {
        output.WriteRawTag(145, 1);
        output.WriteDouble(Var18);
      }
      if (Var19 != 0D) {
        output.WriteRawTag(153, 1);
        output.WriteDouble(Var19);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo: each non-zero field adds its tag length plus 8
    /// payload bytes. With every field set, the total is 15 * 9 + 4 * 10 = 175 bytes; with all
    /// fields zero it is 0.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Var1 != 0D) {
        size += 1 + 8;
      }
      if (Var2 != 0D) {
        size += 1 + 8;
      }
      if (Var3 != 0D) {
        size += 1 + 8;
      }
      if (Var4 != 0D) {
        size += 1 + 8;
      }
      if (Var5 != 0D) {
        size += 1 + 8;
      }
      if (Var6 != 0D) {
        size += 1 + 8;
      }
      if (Var7 != 0D) {
        size += 1 + 8;
      }
      if (Var8 != 0D) {
        size += 1 + 8;
      }
      if (Var9 != 0D) {
        size += 1 + 8;
      }
      if (Var10 != 0D) {
        size += 1 + 8;
      }
      if (Var11 != 0D) {
        size += 1 + 8;
      }
      if (Var12 != 0D) {
        size += 1 + 8;
      }
      if (Var13 != 0D) {
        size += 1 + 8;
      }
      if (Var14 != 0D) {
        size += 1 + 8;
      }
      if (Var15 != 0D) {
        size += 1 + 8;
      }
      if (Var16 != 0D) {
        // Fields 16 to 19 cost 2 tag bytes because their tags, 129 to 153, need a second varint
        // byte, as written in WriteTo.
        size += 2 + 8;
      }
      if (Var17 != 0D) {
        size += 2 + 8;
      }
      if (Var18 != 0D) {
        size += 2 + 8;
      }
      if (Var19 != 0D) {
        size += 2 + 8;
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-zero fields of other, so a merge never resets a field to zero; a null
    /// argument leaves this instance unchanged.
    /// </summary>
    public void MergeFrom(ValueSystemVarsProto other) {
      if (other == null) {
        return;
      }
      if (other.Var1 != 0D) {
        Var1 = other.Var1;
      }
      if (other.Var2 != 0D) {
        Var2 = other.Var2;
      }
      if (other.Var3 != 0D) {
        Var3 = other.Var3;
      }
      if (other.Var4 != 0D) {
        Var4 = other.Var4;
      }
      if (other.Var5 != 0D) {
        Var5 = other.Var5;
      }
      if (other.Var6 != 0D) {
        Var6 = other.Var6;
      }
      if (other.Var7 != 0D) {
        Var7 = other.Var7;
      }
      if (other.Var8 != 0D) {
        Var8 = other.Var8;
      }
      if (other.Var9 != 0D) {
        Var9 = other.Var9;
      }
      if (other.Var10 != 0D) {
        Var10 = other.Var10;
      }
      if (other.Var11 != 0D) {
        Var11 = other.Var11;
      }
      if (other.Var12 != 0D) {
        Var12 = other.Var12;
      }
      if (other.Var13 != 0D) {
        Var13 = other.Var13;
      }
      if (other.Var14 != 0D) {
        Var14 = other.Var14;
      }
      if (other.Var15 != 0D) {
        Var15 = other.Var15;
      }
      if (other.Var16 != 0D) {
        Var16 = other.Var16;
      }
      if (other.Var17 != 0D) {
        Var17 = other.Var17;
      }
      if (other.Var18 != 0D) {
        Var18 = other.Var18;
      }
      if (other.Var19 != 0D) {
        Var19 = other.Var19;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. It merges into the current
    /// values rather than clearing them first, and a field number that appears twice keeps its last
    /// value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed here is skipped with SkipLastField, so parsing continues past it;
          // this includes a known field number arriving with a different wire type. The skipped
          // bytes are not kept anywhere.
          default:
            input.SkipLastField();
            break;
          case 9: {
            Var1 = input.ReadDouble();
            break;
          }
          case 17: {
            Var2 = input.ReadDouble();
            break;
          }
          case 25: {
            Var3 = input.ReadDouble();
            break;
          }
          case 33: {
            Var4 = input.ReadDouble();
            break;
          }
          case 41: {
            Var5 = input.ReadDouble();
            break;
          }
          case 49: {
            Var6 = input.ReadDouble();
            break;
          }
          case 57: {
            Var7 = input.ReadDouble();
            break;
          }
          case 65: {
            Var8 = input.ReadDouble();
            break;
          }
          case 73: {
            Var9 = input.ReadDouble();
            break;
          }
          case 81: {
            Var10 = input.ReadDouble();
            break;
          }
          case 89: {
            Var11 = input.ReadDouble();
            break;
          }
          case 97: {
            Var12 = input.ReadDouble();
            break;
          }
          case 105: {
            Var13 = input.ReadDouble();
            break;
          }
          case 113: {
            Var14 = input.ReadDouble();
            break;
          }
          case 121: {
            Var15 = input.ReadDouble();
            break;
          }
          // ReadTag has already decoded the two bytes 129, 1 back into the single value 129, so
          // the case labels use full tag values.
          case 129: {
            Var16 = input.ReadDouble();
            break;
          }
          case 137: {
            Var17 = input.ReadDouble();
            break;
          }
          case 145: {
            Var18 = input.ReadDouble();
            break;
          }
          case 153: {
            Var19 = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two int32 coordinates encoded as varints (wire type 0), so the encoded size grows with
  /// magnitude and negative values take the widest form.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Position2D : pb::IMessage<Position2D> {
    private static readonly pb::MessageParser<Position2D> _parser = new pb::MessageParser<Position2D>(() => new Position2D());
    public static pb::MessageParser<Position2D> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Position2D() {
    }

    /// <summary>
    /// Both coordinates are ints, so the copy shares nothing with the source.
    /// </summary>
    public Position2D(Position2D other) : this() {
      x_ = other.x_;
      y_ = other.y_;
    }
    
    public Position2D Clone() {
      return new Position2D(this);
    }

    /// <summary>Field number for the "X" field.</summary>
    public const int XFieldNumber = 1;
    private int x_;
    public int X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "Y" field.</summary>
    public const int YFieldNumber = 2;
    private int y_;
    public int Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Position2D);
    }

    public bool Equals(Position2D other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      return true;
    }

    /// <summary>
    /// Same scheme as ValueSystemVarsProto: start at 1 and XOR in only the non-zero coordinates.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (X != 0) hash ^= X.GetHashCode();
      if (Y != 0) hash ^= Y.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 shifted left by 3, combined with wire type 0 (varint).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (X != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(X);
      }
      if (Y != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Y);
      }
    }

    /// <summary>
    /// ComputeInt32Size returns the varint length. X = 300 takes 2 bytes, so that field costs 3; a
    /// negative value is sign-extended to 64 bits and takes 10 bytes, so X = -1 costs 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (X != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Y != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      }
      return size;
    }

    /// <summary>
    /// A non-zero coordinate in other overwrites; a zero leaves the current coordinate as it is.
    /// </summary>
    public void MergeFrom(Position2D other) {
      if (other == null) {
        return;
      }
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Y != 0) {
        Y = other.Y;
      }
    }

    /// <summary>
    /// Tag 8 sets X and tag 16 sets Y; everything else is skipped, and a repeated tag overwrites
    /// the earlier value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            X = input.ReadInt32();
            break;
          }
          case 16: {
            Y = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A host name string, an int32 port and an unsigned 64-bit address; the string is
  /// length-delimited (wire type 2) and the two numbers are varints.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NetHost : pb::IMessage<NetHost> {
    private static readonly pb::MessageParser<NetHost> _parser = new pb::MessageParser<NetHost>(() => new NetHost());
    public static pb::MessageParser<NetHost> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NetHost() {
    }

    /// <summary>
    /// Copying the host reference is enough, because .NET strings are immutable and so the clone
    /// shares no mutable state.
    /// </summary>
    public NetHost(NetHost other) : this() {
      host_ = other.host_;
      port_ = other.port_;
      address_ = other.address_;
    }
    
    public NetHost Clone() {
      return new NetHost(this);
    }

    /// <summary>Field number for the "Host" field.</summary>
    public const int HostFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and is guarded by CheckNotNull in the setter, so Host is never
    /// null and the Length checks below cannot throw.
    /// </summary>
    private string host_ = "";
    public string Host {
      get { return host_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so "no host" has to be expressed as
        // "".
        host_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Port" field.</summary>
    public const int PortFieldNumber = 2;
    private int port_;
    public int Port {
      get { return port_; }
      set {
        port_ = value;
      }
    }

    /// <summary>Field number for the "Address" field.</summary>
    public const int AddressFieldNumber = 3;
    private ulong address_;
    public ulong Address {
      get { return address_; }
      set {
        address_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NetHost);
    }

    public bool Equals(NetHost other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == compares content, not references, so two separately built equal host names
      // match.
      if (Host != other.Host) return false;
      if (Port != other.Port) return false;
      if (Address != other.Address) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty host is treated like an unset field: it is not hashed, written, sized or merged.
      if (Host.Length != 0) hash ^= Host.GetHashCode();
      if (Port != 0) hash ^= Port.GetHashCode();
      if (Address != 0UL) hash ^= Address.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Host.Length != 0) {
        // Tag 10 = (1 << 3) | 2, the length-delimited wire type; WriteString emits a varint byte
        // count followed by the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Host);
      }
      if (Port != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Port);
      }
      if (Address != 0UL) {
        // Tag 24 = (3 << 3) | 0; the ulong is written as a plain varint, which takes 10 bytes for
        // values of 2^63 and above.
        output.WriteRawTag(24);
        output.WriteUInt64(Address);
      }
    }

    /// <summary>
    /// Example: Host "abc", Port 8080 and Address 0 give (1 + 1 + 3) + (1 + 2) = 8 bytes; 8080
    /// needs two varint bytes because it exceeds 127.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Host.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Host);
      }
      if (Port != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Port);
      }
      if (Address != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Address);
      }
      return size;
    }

    /// <summary>
    /// An empty host, a zero port or a zero address in other never overwrite the current values.
    /// </summary>
    public void MergeFrom(NetHost other) {
      if (other == null) {
        return;
      }
      if (other.Host.Length != 0) {
        Host = other.Host;
      }
      if (other.Port != 0) {
        Port = other.Port;
      }
      if (other.Address != 0UL) {
        Address = other.Address;
      }
    }

    /// <summary>
    /// ReadString decodes UTF-8, and its result goes through the Host setter, so Host stays
    /// non-null after parsing.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Host = input.ReadString();
            break;
          }
          case 16: {
            Port = input.ReadInt32();
            break;
          }
          case 24: {
            Address = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A single repeated int64 field held in a RepeatedField&lt;long&gt;; entry order is kept and
  /// duplicates are allowed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Money : pb::IMessage<Money> {
    private static readonly pb::MessageParser<Money> _parser = new pb::MessageParser<Money>(() => new Money());
    public static pb::MessageParser<Money> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Money() {
    }

    /// <summary>
    /// Clones the list so that the copy and the original can be changed independently; the entries
    /// themselves are value types.
    /// </summary>
    public Money(Money other) : this() {
      money_ = other.money_.Clone();
    }
    
    public Money Clone() {
      return new Money(this);
    }

    /// <summary>Field number for the "Money" field.</summary>
    public const int Money_FieldNumber = 1;
    /// <summary>
    /// The codec is built with tag 10, field 1 with the length-delimited wire type. RepeatedField
    /// therefore writes the whole list as one packed block: the tag, the byte length, then each
    /// value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_money_codec
        = pb::FieldCodec.ForInt64(10);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers add, remove or clear entries in place
    /// but can never replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<long> money_ = new pbc::RepeatedField<long>();
    public pbc::RepeatedField<long> Money_ {
      get { return money_; }
    }

    public override bool Equals(object other) {
      return Equals(other as Money);
    }

    public bool Equals(Money other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then the elements in order, so [1, 2] and
      // [2, 1] are not equal.
      if(!money_.Equals(other.money_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Unlike the scalar fields, the list's hash is always mixed in, with no zero or empty check.
      hash ^= money_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty list writes nothing; otherwise the packed block described at the codec is written
    /// once.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      money_.WriteTo(output, _repeated_money_codec);
    }

    /// <summary>
    /// Example: entries [1, 300] give a payload of 1 + 2 = 3 bytes, plus 1 tag byte and 1 length
    /// byte, for 5 bytes in all; each negative entry adds 10 payload bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += money_.CalculateSize(_repeated_money_codec);
      return size;
    }

    /// <summary>
    /// Appends all of other's entries after the existing ones instead of replacing them, so merging
    /// [3] into [1, 2] gives [1, 2, 3].
    /// </summary>
    public void MergeFrom(Money other) {
      if (other == null) {
        return;
      }
      money_.Add(other.money_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts tag 10 (a packed block) and tag 8 (field 1 as a single varint), so input in
          // either packed or unpacked form is read. AddEntriesFrom appends the values it finds to
          // the existing entries.
          case 10:
          case 8: {
            money_.AddEntriesFrom(input, _repeated_money_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A single unsigned 32-bit coin count, varint-encoded under tag 8, which is (1 &lt;&lt; 3) | 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MoneyNew : pb::IMessage<MoneyNew> {
    private static readonly pb::MessageParser<MoneyNew> _parser = new pb::MessageParser<MoneyNew>(() => new MoneyNew());
    public static pb::MessageParser<MoneyNew> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Deploy.MsgReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MoneyNew() {
    }

    /// <summary>
    /// The count is a uint, so the copy is independent of the source.
    /// </summary>
    public MoneyNew(MoneyNew other) : this() {
      coins_ = other.coins_;
    }
    
    public MoneyNew Clone() {
      return new MoneyNew(this);
    }

    /// <summary>Field number for the "Coins" field.</summary>
    public const int CoinsFieldNumber = 1;
    private uint coins_;
    public uint Coins {
      get { return coins_; }
      set {
        coins_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MoneyNew);
    }

    public bool Equals(MoneyNew other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Coins != other.Coins) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only a non-zero count changes the starting hash of 1, matching what WriteTo emits.
      if (Coins != 0) hash ^= Coins.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Coins != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Coins);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Coins != 0) {
        // Coins = 1000 takes 2 varint bytes, so 3 bytes in total; the maximum value, 4294967295,
        // takes 5 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Coins);
      }
      return size;
    }

    public void MergeFrom(MoneyNew other) {
      if (other == null) {
        return;
      }
      // A zero count in other never overwrites a non-zero one.
      if (other.Coins != 0) {
        Coins = other.Coins;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // If tag 8 appears more than once, the last count read is kept.
          case 8: {
            Coins = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
