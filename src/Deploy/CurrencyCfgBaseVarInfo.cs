/*
 * Wire message carrying two uint32 values, TimePerCoin (field 1) and CoinsForResu (field 2), with
 * serialization, parsing, merging, cloning and value equality through Google.Protobuf's IMessage
 * contract. Every method applies the same rule to each field: zero means unset. An unset field is
 * not written, not counted in the size or the hash, and not copied by MergeFrom(other). Parser
 * creates an empty instance, and MergeFrom(CodedInputStream) fills it tag by tag. If a field
 * repeats in the stream, it keeps the last value read.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class CurrencyCfgBaseVarInfo : pb::IMessage<CurrencyCfgBaseVarInfo> {
      public const int TimePerCoinFieldNumber = 1;
      private uint timePerCoin_;
      public const int CoinsForResuFieldNumber = 2;
      private uint coinsForResu_;

      public CurrencyCfgBaseVarInfo() {
      }

      /// <summary>
      /// Both fields are plain values, so this copy is fully independent of the source; Clone
      /// relies on it.
      /// </summary>
      public CurrencyCfgBaseVarInfo(CurrencyCfgBaseVarInfo other) : this() {
        timePerCoin_ = other.timePerCoin_;
        coinsForResu_ = other.coinsForResu_;
      }

      public static pb::MessageParser<CurrencyCfgBaseVarInfo> Parser { get { return _parser; } }
      private static readonly pb::MessageParser<CurrencyCfgBaseVarInfo> _parser = new pb::MessageParser<CurrencyCfgBaseVarInfo>(() => new CurrencyCfgBaseVarInfo());

      public static pbr::MessageDescriptor Descriptor {
        // The index must match this message's position in MsgReflection's descriptor list.
        get { return MsgReflection.Descriptor.MessageTypes[66]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      public CurrencyCfgBaseVarInfo Clone() {
        return new CurrencyCfgBaseVarInfo(this);
      }

      public uint TimePerCoin {
        get { return timePerCoin_; }
        set {
          timePerCoin_ = value;
        }
      }

      public uint CoinsForResu {
        get { return coinsForResu_; }
        set {
          coinsForResu_ = value;
        }
      }

      public override bool Equals(object other) {
        return Equals(other as CurrencyCfgBaseVarInfo);
      }

      public bool Equals(CurrencyCfgBaseVarInfo other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Fields are compared by value, so two instances with equal numbers are equal even when
        // they are different objects.
        if (TimePerCoin != other.TimePerCoin) return false;
        if (CoinsForResu != other.CoinsForResu) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        // The hash starts at 1 and XORs in each non-zero field's hash, so equal messages hash
        // alike; equal values in both fields cancel each other, for example 5 and 5 give 1.
        if (TimePerCoin != 0) hash ^= TimePerCoin.GetHashCode();
        if (CoinsForResu != 0) hash ^= CoinsForResu.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        if (TimePerCoin != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(TimePerCoin);
        }
        if (CoinsForResu != 0) {
          // Tag 16 is field number 2 shifted left three bits, combined with wire type 0 (varint).
          output.WriteRawTag(16);
          output.WriteUInt32(CoinsForResu);
        }
      }

      public int CalculateSize() {
        int size = 0;
        if (TimePerCoin != 0) {
          // For example, TimePerCoin 60 needs 1 varint byte and CoinsForResu 200 needs 2, so the
          // total is (1+1)+(1+2)=5.
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimePerCoin);
        }
        if (CoinsForResu != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CoinsForResu);
        }
        return size;
      }

      public void MergeFrom(CurrencyCfgBaseVarInfo other) {
        if (other == null) {
          return;
        }
        // A zero in the source cannot clear a value already set here, because zero is
        // indistinguishable from unset.
        if (other.TimePerCoin != 0) {
          TimePerCoin = other.TimePerCoin;
        }
        if (other.CoinsForResu != 0) {
          CoinsForResu = other.CoinsForResu;
        }
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unrecognized tags are skipped rather than rejected, including fields 1 or 2 sent
              // with a wire type other than varint.
              input.SkipLastField();
              break;
            case 8: {
              TimePerCoin = input.ReadUInt32();
              break;
            }
            case 16: {
              CoinsForResu = input.ReadUInt32();
              break;
            }
          }
        }
      }

    }

}
