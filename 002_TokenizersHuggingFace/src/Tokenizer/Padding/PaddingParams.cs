/*
 * Holds the padding settings as a Protocol Buffers message with seven optional fields and converts
 * them to and from the wire format. Presence of the six numeric and enum fields is tracked as bits
 * in one shared mask, and presence of the string is tracked by a null reference, so every getter,
 * Has property, Clear method, Equals, size and write path consults that same state. Writing goes
 * from WriteTo through WriteRawMessage into InternalWriteTo, and reading goes from
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Tags that are not recognised are collected
 * during parsing and written back out, so they survive a round trip.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace Tokenizers.HuggingFace.Tokenizer.Padding;

[DebuggerDisplay("{ToString(),nq}")]
public sealed class PaddingParams : IMessage<PaddingParams>, IMessage, IEquatable<PaddingParams>, IDeepCloneable<PaddingParams>, IBufferMessage
{
    /// <summary>
    /// Stays null until parsing meets a tag with no matching case, or until a merge brings unknown
    /// fields in; it is written after the known fields and is part of Equals.
    /// </summary>
    private UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit values are 1 Strategy, 2 FixedLen, 4 Direction, 8 PadToMultipleOf, 16 PadId and 32
    /// PadTypeId. PadToken has no bit because its null reference marks absence.
    /// </summary>
    private int _hasBits0;
    /// <summary>
    /// The factory supplies an empty instance for each parse, and the parser then merges the input
    /// into it.
    /// </summary>
    private static readonly MessageParser<PaddingParams> _parser = new MessageParser<PaddingParams>(() => new PaddingParams());

    [DebuggerNonUserCode]
    public static MessageParser<PaddingParams> Parser
    {
        get
        {
            return _parser;
        }
    }

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor
    {
        get
        {
            // Index 0 picks this message from the descriptor that PaddingReflection builds.
            return PaddingReflection.Descriptor.MessageTypes[0];
        }
    }

    [DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
    {
        get
        {
            return Descriptor;
        }
    }

    [DebuggerNonUserCode]
    public PaddingParams()
    {
    }

    [DebuggerNonUserCode]
    public PaddingParams(PaddingParams other)
      : this()
    {
        // Copying the mask together with the backing fields keeps presence identical, so the clone
        // serialises exactly the same fields. Sharing padToken_ is harmless because .NET strings
        // are immutable.
        _hasBits0 = other._hasBits0;
        strategy_ = other.strategy_;
        fixedLen_ = other.fixedLen_;
        direction_ = other.direction_;
        padToMultipleOf_ = other.padToMultipleOf_;
        padId_ = other.padId_;
        padTypeId_ = other.padTypeId_;
        padToken_ = other.padToken_;
        // The unknown fields are cloned rather than shared, so a later merge into the copy does
        // not go through the original's set.
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public PaddingParams Clone()
    {
        return new PaddingParams(this);
    }

    public const int StrategyFieldNumber = 1;
    private PaddingStrategy strategy_;
    private static readonly PaddingStrategy StrategyDefaultValue = PaddingStrategy.UnknownPaddingStrategy;

    [DebuggerNonUserCode]
    public PaddingStrategy Strategy
    {
        get
        {
            // When the bit is clear the getter returns the default, even if strategy_ still holds
            // a value that ClearStrategy left behind.
            if ((this._hasBits0 & 1) != 0)
                return this.strategy_;
            return PaddingParams.StrategyDefaultValue;
        }
        set
        {
            // The bit is set even when the value equals the default, so assigning
            // UnknownPaddingStrategy makes HasStrategy true and the field is written.
            this._hasBits0 |= 1;
            this.strategy_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasStrategy
    {
        get
        {
            return (this._hasBits0 & 1) != 0;
        }
    }

    [DebuggerNonUserCode]
    public void ClearStrategy()
    {
        // -2 is ~1 in two's complement, so only bit 1 is cleared. For example, a mask of 0b101
        // becomes 0b100. The stored value stays in place but is no longer reported.
        this._hasBits0 &= -2;
    }

    public const int FixedLenFieldNumber = 2;
    private ulong fixedLen_;
    private static readonly ulong FixedLenDefaultValue = 0UL;

    [DebuggerNonUserCode]
    public ulong FixedLen
    {
        get
        {
            if ((this._hasBits0 & 2) != 0)
                return this.fixedLen_;
            return PaddingParams.FixedLenDefaultValue;
        }
        set
        {
            this._hasBits0 |= 2;
            this.fixedLen_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasFixedLen
    {
        get
        {
            return (this._hasBits0 & 2) != 0;
        }
    }

    [DebuggerNonUserCode]
    public void ClearFixedLen()
    {
        // -3 is ~2 and clears only the FixedLen bit. The other Clear methods use -5, -9, -17 and
        // -33 in the same way.
        this._hasBits0 &= -3;
    }

    public const int DirectionFieldNumber = 3;
    private PaddingDirection direction_;
    private static readonly PaddingDirection DirectionDefaultValue = PaddingDirection.UnknownPaddingDirection;

    [DebuggerNonUserCode]
    public PaddingDirection Direction
    {
        get
        {
            if ((this._hasBits0 & 4) != 0)
                return this.direction_;
            return PaddingParams.DirectionDefaultValue;
        }
        set
        {
            this._hasBits0 |= 4;
            this.direction_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasDirection
    {
        get
        {
            return (this._hasBits0 & 4) != 0;
        }
    }

    [DebuggerNonUserCode]
    public void ClearDirection()
    {
        this._hasBits0 &= -5;
    }

    public const int PadToMultipleOfFieldNumber = 4;
    private ulong padToMultipleOf_;
    private static readonly ulong PadToMultipleOfDefaultValue = 0UL;

    [DebuggerNonUserCode]
    public ulong PadToMultipleOf
    {
        get
        {
            if ((this._hasBits0 & 8) != 0)
                return this.padToMultipleOf_;
            return PaddingParams.PadToMultipleOfDefaultValue;
        }
        set
        {
            this._hasBits0 |= 8;
            this.padToMultipleOf_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasPadToMultipleOf
    {
        get
        {
            return (this._hasBits0 & 8) != 0;
        }
    }

    [DebuggerNonUserCode]
    public void ClearPadToMultipleOf()
    {
        this._hasBits0 &= -9;
    }

    public const int PadIdFieldNumber = 5;
    private uint padId_;
    private static readonly uint PadIdDefaultValue = 0;

    [DebuggerNonUserCode]
    public uint PadId
    {
        get
        {
            // As with the other numeric fields, an unset PadId reads as 0, so callers need
            // HasPadId to tell "absent" from "set to 0".
            if ((_hasBits0 & 16) != 0)
                return this.padId_;
            return PaddingParams.PadIdDefaultValue;
        }
        set
        {
            this._hasBits0 |= 16;
            this.padId_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasPadId
    {
        get
        {
            return (this._hasBits0 & 16) != 0;
        }
    }

    [DebuggerNonUserCode]
    public void ClearPadId()
    {
        this._hasBits0 &= -17;
    }

    public const int PadTypeIdFieldNumber = 6;
    private uint padTypeId_;
    private static readonly uint PadTypeIdDefaultValue = 0;

    [DebuggerNonUserCode]
    public uint PadTypeId
    {
        get
        {
            if ((this._hasBits0 & 32) != 0)
                return this.padTypeId_;
            return PaddingParams.PadTypeIdDefaultValue;
        }
        set
        {
            this._hasBits0 |= 32;
            this.padTypeId_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasPadTypeId
    {
        get
        {
            return (this._hasBits0 & 32) != 0;
        }
    }

    [DebuggerNonUserCode]
    public void ClearPadTypeId()
    {
        this._hasBits0 &= -33;
    }

    public const int PadTokenFieldNumber = 7;
    private string padToken_;
    private static readonly string PadTokenDefaultValue = "";

    [DebuggerNonUserCode]
    public string PadToken
    {
        get
        {
            // A null backing field means the field is absent, and the getter then reports an empty
            // string.
            return this.padToken_ ?? PaddingParams.PadTokenDefaultValue;
        }
        set
        {
            // Null is rejected with an exception. To make the field absent again, call
            // ClearPadToken.
            this.padToken_ = ProtoPreconditions.CheckNotNull(value, nameof (value));
        }
    }

    [DebuggerNonUserCode]
    public bool HasPadToken
    {
        get
        {
            return this.padToken_ != null;
        }
    }

    [DebuggerNonUserCode]
    public void ClearPadToken()
    {
        this.padToken_ = null;
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other)
    {
        return this.Equals(other as PaddingParams);
    }

    [DebuggerNonUserCode]
    public bool Equals(PaddingParams other)
    {
        // Null is never equal, and the same reference is always equal.
        if (other == null)
            return false;
        if (other == this)
            return true;
        // The comparison goes through the getters, so an unset field and a field explicitly set to
        // its default compare equal. For example, FixedLen set to 0 matches FixedLen never set.
        if (this.Strategy != other.Strategy)
            return false;
        if (this.FixedLen != other.FixedLen)
            return false;
        if (this.Direction != other.Direction)
            return false;
        if (this.PadToMultipleOf != other.PadToMultipleOf)
            return false;
        if (this.PadId != other.PadId)
            return false;
        if (this.PadTypeId != other.PadTypeId)
            return false;
        // For strings, C# != compares content, not references.
        if (this.PadToken != other.PadToken)
            return false;
        return object.Equals(this._unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        // Starts at 1 and XORs in the hash of each field whose Has flag is true, then the hash of
        // the unknown fields if there are any.
        int hash = 1;
        if (this.HasStrategy)
            hash ^= this.Strategy.GetHashCode();
        if (this.HasFixedLen)
            hash ^= this.FixedLen.GetHashCode();
        if (this.HasDirection)
            hash ^= this.Direction.GetHashCode();
        if (this.HasPadToMultipleOf)
            hash ^= this.PadToMultipleOf.GetHashCode();
        if (this.HasPadId)
            hash ^= this.PadId.GetHashCode();
        if (this.HasPadTypeId)
            hash ^= this.PadTypeId.GetHashCode();
        if (this.HasPadToken)
            hash ^= this.PadToken.GetHashCode();
        if (this._unknownFields != null)
            hash ^= this._unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (this.HasStrategy)
        {
            // Each tag is the field number shifted left by 3, OR'd with the wire type. 8 is field
            // 1 as a varint, and 58 is field 7 length-delimited (7<<3 | 2).
            output.WriteRawTag(8);
            output.WriteEnum((int)this.Strategy);
        }
        if (this.HasFixedLen)
        {
            output.WriteRawTag(16);
            output.WriteUInt64(this.FixedLen);
        }
        if (this.HasDirection)
        {
            output.WriteRawTag(24);
            output.WriteEnum((int)this.Direction);
        }
        if (this.HasPadToMultipleOf)
        {
            output.WriteRawTag(32);
            output.WriteUInt64(this.PadToMultipleOf);
        }
        if (this.HasPadId)
        {
            output.WriteRawTag(40);
            output.WriteUInt32(this.PadId);
        }
        if (this.HasPadTypeId)
        {
            output.WriteRawTag(48);
            output.WriteUInt32(this.PadTypeId);
        }
        // Fields are emitted in field-number order, and only when present, so an empty instance
        // writes only its unknown fields.
        if (this.HasPadToken)
        {
            output.WriteRawTag(58);
            output.WriteString(this.PadToken);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        // Every field number here is below 16, so each tag takes one byte; that is the leading 1.
        // This sum must match what InternalWriteTo writes, field for field.
        if (this.HasStrategy)
            size += 1 + CodedOutputStream.ComputeEnumSize((int)this.Strategy);
        if (this.HasFixedLen)
            size += 1 + CodedOutputStream.ComputeUInt64Size(this.FixedLen);
        if (this.HasDirection)
            size += 1 + CodedOutputStream.ComputeEnumSize((int)this.Direction);
        if (this.HasPadToMultipleOf)
            size += 1 + CodedOutputStream.ComputeUInt64Size(this.PadToMultipleOf);
        if (this.HasPadId)
            size += 1 + CodedOutputStream.ComputeUInt32Size(this.PadId);
        if (this.HasPadTypeId)
            size += 1 + CodedOutputStream.ComputeUInt32Size(this.PadTypeId);
        // ComputeStringSize includes the length prefix as well as the UTF-8 bytes.
        if (this.HasPadToken)
            size += 1 + CodedOutputStream.ComputeStringSize(this.PadToken);
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(PaddingParams other)
    {
        // A null source leaves this unchanged. Only fields present in the source overwrite this
        // instance, and absent ones keep their current values.
        if (other == null)
            return;
        if (other.HasStrategy)
            this.Strategy = other.Strategy;
        if (other.HasFixedLen)
            this.FixedLen = other.FixedLen;
        if (other.HasDirection)
            this.Direction = other.Direction;
        if (other.HasPadToMultipleOf)
            this.PadToMultipleOf = other.PadToMultipleOf;
        if (other.HasPadId)
            this.PadId = other.PadId;
        if (other.HasPadTypeId)
            this.PadTypeId = other.PadTypeId;
        if (other.HasPadToken)
            this.PadToken = other.PadToken;
        // Unknown fields from both sides are combined rather than replaced.
        this._unknownFields = UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop.
        while ((tag = input.ReadTag()) != 0U)
        {
            // Wire type 4 marks the end of a group. Returning here stops parsing when this message
            // is embedded as a group inside an enclosing message.
            if ((tag & 7U) == 4U)
                return;
            switch (tag)
            {
                case 8:
                    // The cast keeps any integer, including one that names no member of
                    // PaddingStrategy.
                    this.Strategy = (PaddingStrategy)input.ReadEnum();
                    continue;
                case 16:
                    this.FixedLen = input.ReadUInt64();
                    continue;
                case 24:
                    this.Direction = (PaddingDirection)input.ReadEnum();
                    continue;
                case 32:
                    this.PadToMultipleOf = input.ReadUInt64();
                    continue;
                case 40:
                    this.PadId = input.ReadUInt32();
                    continue;
                case 48:
                    this.PadTypeId = input.ReadUInt32();
                    continue;
                case 58:
                    // If a field appears more than once in the input, each setter overwrites the
                    // previous value, so the last occurrence wins.
                    this.PadToken = input.ReadString();
                    continue;
                default:
                    // This case catches any tag not listed above, including a known field number
                    // with an unexpected wire type. For example, tag 10 is field 1
                    // length-delimited, and it is stored here rather than read as Strategy.
                    this._unknownFields = UnknownFieldSet.MergeFieldFrom(this._unknownFields, ref input);
                    continue;
            }
        }
    }
}
