/*
 * Defines a protocol buffer message with one unsigned 64-bit field (field 1), optional signed and
 * unsigned integers, optional ButtonState enums, one bool, and a repeated list of nested row
 * messages, which are the nested type at the end and carry three optional signed integers. Each
 * message type is immutable once built and is created, changed, or parsed only through its nested
 * Builder. A builder starts by pointing at a shared read-only instance and copies it into a
 * private instance before its first write. Build freezes that instance and hands it out. WriteTo
 * sizes the message first, then emits each present field in field-number order, followed by any
 * unknown fields kept from parsing.
 */
using System;
using System.Diagnostics;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.FieldAccess;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
using scg = System.Collections.Generic;

namespace precision.protobuf {
  /// <summary>
  /// Immutable message whose optional scalar fields each pair a has flag with a value, so a value
  /// equal to its default can still be told apart from an absent one; all construction goes through
  /// Builder.
  /// </summary>
  [DebuggerNonUserCode()]
  public sealed class ProcessedRowUnitData : GeneratedMessage<ProcessedRowUnitData, ProcessedRowUnitData.Builder> {
    /// <summary>
    /// Shared empty instance, frozen at type initialization; builders start from it and merges
    /// treat it as a no-op source.
    /// </summary>
    private static readonly precision.protobuf.ProcessedRowUnitData defaultInstance = new precision.protobuf.ProcessedRowUnitData().MakeReadOnly();

    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search a field name; reordering it
    /// without reordering the tag table would map names to the wrong fields.
    /// </summary>
    private static readonly string[] _processedRowUnitDataFieldNames = new string[] { "down_force_control_system_enabled", "down_force_margin", "down_force_margin_state", "down_force_min", "ground_contact_pct_x10", "ground_contact_state", "monotonic_time_usec", "net_applied_force", "ride_quality_pct", "ride_quality_state", "row", "vacuum_state", "vacuum_x10" };
    /// <summary>
    /// Parallel to the name table; each entry is (field number &lt;&lt; 3) | wire type, e.g. "row"
    /// at index 10 maps to 18 = (2 &lt;&lt; 3) | 2 for a length-delimited message, and
    /// "down_force_control_system_enabled" at index 0 maps to 104 = (13 &lt;&lt; 3) | 0 for a
    /// varint.
    /// </summary>
    private static readonly uint[] _processedRowUnitDataFieldTags = new uint[] { 104, 80, 72, 88, 64, 56, 8, 96, 48, 40, 18, 24, 32 };

    /// <summary>
    /// Field number constants match the numbers passed to the writers and encoded in the tag table;
    /// a has flag records presence for every optional field except the repeated row list.
    /// </summary>
    public const int MonotonicTimeUsecFieldNumber = 1;
    private bool hasMonotonicTimeUsec;
    private ulong monotonicTimeUsec_;

    public const int RowFieldNumber = 2;
    /// <summary>
    /// Repeated field with no has flag; an empty list means absent, and MakeReadOnly freezes it
    /// when the message is built.
    /// </summary>
    private PopsicleList<precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow> row_ = new PopsicleList<precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow>();

    public const int VacuumStateFieldNumber = 3;
    private bool hasVacuumState;
    private ButtonState vacuumState_ = ButtonState.STATE_NORMAL;

    public const int VacuumX10FieldNumber = 4;
    private bool hasVacuumX10;
    /// <summary>
    /// Reads as -1, not 0, while the field is absent; ClearVacuumX10 restores the same -1, so a
    /// cleared builder and a fresh one agree.
    /// </summary>
    private int vacuumX10_ = -1;

    public const int RideQualityStateFieldNumber = 5;
    private bool hasRideQualityState;
    private ButtonState rideQualityState_ = ButtonState.STATE_NORMAL;

    public const int RideQualityPctFieldNumber = 6;
    private bool hasRideQualityPct;
    private uint rideQualityPct_;

    public const int GroundContactStateFieldNumber = 7;
    private bool hasGroundContactState;
    private ButtonState groundContactState_ = ButtonState.STATE_NORMAL;

    public const int GroundContactPctX10FieldNumber = 8;
    private bool hasGroundContactPctX10;
    private uint groundContactPctX10_;

    public const int DownForceMarginStateFieldNumber = 9;
    private bool hasDownForceMarginState;
    private ButtonState downForceMarginState_ = ButtonState.STATE_NORMAL;

    public const int DownForceMarginFieldNumber = 10;
    private bool hasDownForceMargin;
    private int downForceMargin_;

    public const int DownForceMinFieldNumber = 11;
    private bool hasDownForceMin;
    private int downForceMin_;

    public const int NetAppliedForceFieldNumber = 12;
    private bool hasNetAppliedForce;
    private int netAppliedForce_;

    public const int DownForceControlSystemEnabledFieldNumber = 13;
    private bool hasDownForceControlSystemEnabled;
    private bool downForceControlSystemEnabled_;

    /// <summary>
    /// Private so instances come only from the default instance or from a builder's PrepareBuilder.
    /// </summary>
    private ProcessedRowUnitData() { }

    public static precision.protobuf.ProcessedRowUnitData DefaultInstance {
      get { return defaultInstance; }
    }

    public override precision.protobuf.ProcessedRowUnitData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override precision.protobuf.ProcessedRowUnitData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Descriptor and accessor table both come from the FieldMapData holder type, which the static
    /// constructor forces to initialize first.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_ProcessedRowUnitData__Descriptor; }
    }

    protected override FieldAccessorTable<precision.protobuf.ProcessedRowUnitData, precision.protobuf.ProcessedRowUnitData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_ProcessedRowUnitData__FieldAccessorTable; }
    }

    public bool HasMonotonicTimeUsec {
      get { return hasMonotonicTimeUsec; }
    }

    [CLSCompliant(false)]
    public ulong MonotonicTimeUsec {
      get { return monotonicTimeUsec_; }
    }

    /// <summary>
    /// Returns the backing list itself; on a built message it is frozen, so callers read rows here
    /// and change them only through a builder.
    /// </summary>
    public scg::IList<precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow> RowList {
      get { return row_; }
    }

    public int RowCount {
      get { return row_.Count; }
    }

    /// <summary>
    /// Index must lie in 0 to RowCount - 1; the list indexer rejects anything else.
    /// </summary>
    public precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow GetRow(int index) {
      return row_[index];
    }

    public bool HasVacuumState {
      get { return hasVacuumState; }
    }

    /// <summary>
    /// Returns STATE_NORMAL when the field is absent, so check HasVacuumState to tell an explicit
    /// STATE_NORMAL from a missing value.
    /// </summary>
    public ButtonState VacuumState {
      get { return vacuumState_; }
    }

    public bool HasVacuumX10 {
      get { return hasVacuumX10; }
    }

    /// <summary>
    /// -1 here can mean either absent or an explicit -1; HasVacuumX10 separates the two.
    /// </summary>
    public int VacuumX10 {
      get { return vacuumX10_; }
    }

    public bool HasRideQualityState {
      get { return hasRideQualityState; }
    }

    public ButtonState RideQualityState {
      get { return rideQualityState_; }
    }

    public bool HasRideQualityPct {
      get { return hasRideQualityPct; }
    }

    [CLSCompliant(false)]
    public uint RideQualityPct {
      get { return rideQualityPct_; }
    }

    public bool HasGroundContactState {
      get { return hasGroundContactState; }
    }

    public ButtonState GroundContactState {
      get { return groundContactState_; }
    }

    public bool HasGroundContactPctX10 {
      get { return hasGroundContactPctX10; }
    }

    [CLSCompliant(false)]
    public uint GroundContactPctX10 {
      get { return groundContactPctX10_; }
    }

    public bool HasDownForceMarginState {
      get { return hasDownForceMarginState; }
    }

    public ButtonState DownForceMarginState {
      get { return downForceMarginState_; }
    }

    public bool HasDownForceMargin {
      get { return hasDownForceMargin; }
    }

    public int DownForceMargin {
      get { return downForceMargin_; }
    }

    public bool HasDownForceMin {
      get { return hasDownForceMin; }
    }

    public int DownForceMin {
      get { return downForceMin_; }
    }

    public bool HasNetAppliedForce {
      get { return hasNetAppliedForce; }
    }

    public int NetAppliedForce {
      get { return netAppliedForce_; }
    }

    public bool HasDownForceControlSystemEnabled {
      get { return hasDownForceControlSystemEnabled; }
    }

    public bool DownForceControlSystemEnabled {
      get { return downForceControlSystemEnabled_; }
    }

    /// <summary>
    /// No field is required, so every instance, including one with nothing set, counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Sizes are computed and cached before any bytes are written; fields are then written in
    /// field-number order, while field_names is indexed alphabetically, e.g. field 1 uses
    /// field_names[6], "monotonic_time_usec".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _processedRowUnitDataFieldNames;
      if (hasMonotonicTimeUsec) {
        output.WriteUInt64(1, field_names[6], MonotonicTimeUsec);
      }
      // An empty list writes nothing; otherwise each row is written as its own length-delimited
      // entry under field 2.
      if (row_.Count > 0) {
        output.WriteMessageArray(2, field_names[10], row_);
      }
      if (hasVacuumState) {
        // Passes both the integer and the enum value so that either a binary or a name-based
        // output stream can use the form it needs.
        output.WriteEnum(3, field_names[11], (int) VacuumState, VacuumState);
      }
      if (hasVacuumX10) {
        // SInt32 uses zigzag encoding, so the default -1 becomes 1 and takes a single byte, where
        // a plain int32 -1 would take ten.
        output.WriteSInt32(4, field_names[12], VacuumX10);
      }
      if (hasRideQualityState) {
        output.WriteEnum(5, field_names[9], (int) RideQualityState, RideQualityState);
      }
      if (hasRideQualityPct) {
        output.WriteUInt32(6, field_names[8], RideQualityPct);
      }
      if (hasGroundContactState) {
        output.WriteEnum(7, field_names[5], (int) GroundContactState, GroundContactState);
      }
      if (hasGroundContactPctX10) {
        output.WriteUInt32(8, field_names[4], GroundContactPctX10);
      }
      if (hasDownForceMarginState) {
        output.WriteEnum(9, field_names[2], (int) DownForceMarginState, DownForceMarginState);
      }
      if (hasDownForceMargin) {
        output.WriteSInt32(10, field_names[1], DownForceMargin);
      }
      if (hasDownForceMin) {
        output.WriteSInt32(11, field_names[3], DownForceMin);
      }
      if (hasNetAppliedForce) {
        output.WriteSInt32(12, field_names[7], NetAppliedForce);
      }
      if (hasDownForceControlSystemEnabled) {
        output.WriteBool(13, field_names[0], DownForceControlSystemEnabled);
      }
      // Written last so that fields kept from parsing, including enum numbers ButtonState did not
      // recognize, round-trip unchanged.
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 marks "not yet computed" because 0 is a valid size for a message with no fields; nothing
    /// here resets it, so the cached size assumes the fields stop changing after the first
    /// computation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds tag plus payload size for each present field, e.g. only MonotonicTimeUsec = 1000 gives
    /// 1 tag byte + 2 varint bytes = 3, then stores the sum in the cache used by SerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasMonotonicTimeUsec) {
        size += pb::CodedOutputStream.ComputeUInt64Size(1, MonotonicTimeUsec);
      }
      // Each row adds its tag, a length prefix and the row's own size, which the row caches in
      // turn.
      foreach (precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow element in RowList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasVacuumState) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) VacuumState);
      }
      if (hasVacuumX10) {
        size += pb::CodedOutputStream.ComputeSInt32Size(4, VacuumX10);
      }
      if (hasRideQualityState) {
        size += pb::CodedOutputStream.ComputeEnumSize(5, (int) RideQualityState);
      }
      if (hasRideQualityPct) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, RideQualityPct);
      }
      if (hasGroundContactState) {
        size += pb::CodedOutputStream.ComputeEnumSize(7, (int) GroundContactState);
      }
      if (hasGroundContactPctX10) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, GroundContactPctX10);
      }
      if (hasDownForceMarginState) {
        size += pb::CodedOutputStream.ComputeEnumSize(9, (int) DownForceMarginState);
      }
      if (hasDownForceMargin) {
        size += pb::CodedOutputStream.ComputeSInt32Size(10, DownForceMargin);
      }
      if (hasDownForceMin) {
        size += pb::CodedOutputStream.ComputeSInt32Size(11, DownForceMin);
      }
      if (hasNetAppliedForce) {
        size += pb::CodedOutputStream.ComputeSInt32Size(12, NetAppliedForce);
      }
      if (hasDownForceControlSystemEnabled) {
        size += pb::CodedOutputStream.ComputeBoolSize(13, DownForceControlSystemEnabled);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload merges the input into a fresh builder and builds the result; the
    /// extension-registry overloads pass the registry through to the merge.
    /// </summary>
    public static precision.protobuf.ProcessedRowUnitData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static precision.protobuf.ProcessedRowUnitData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static precision.protobuf.ProcessedRowUnitData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static precision.protobuf.ProcessedRowUnitData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static precision.protobuf.ProcessedRowUnitData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static precision.protobuf.ProcessedRowUnitData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and parses only that many bytes, so several messages can follow
    /// one another on the same stream.
    /// </summary>
    public static precision.protobuf.ProcessedRowUnitData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static precision.protobuf.ProcessedRowUnitData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static precision.protobuf.ProcessedRowUnitData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static precision.protobuf.ProcessedRowUnitData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the row list; the scalar fields need no freezing because only the builder writes
    /// them, and only before this call.
    /// </summary>
    private precision.protobuf.ProcessedRowUnitData MakeReadOnly() {
      row_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance as read-only and copies it only when first written to.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(precision.protobuf.ProcessedRowUnitData prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Touching FieldMapData.Descriptor forces that type's static initializer to run before any
    /// descriptor or accessor table of this message is used; the comparison result itself is
    /// discarded.
    /// </summary>
    static ProcessedRowUnitData() {
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }

    /// <summary>
    /// Copy-on-write builder: result is either a shared read-only instance (resultIsReadOnly true)
    /// or a private instance that only this builder may change.
    /// </summary>
    [DebuggerNonUserCode()]
    public sealed class Builder : GeneratedBuilder<precision.protobuf.ProcessedRowUnitData, Builder> {
      /// <summary>
      /// True whenever result may be seen by others, which is the default instance, a prototype, or
      /// a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private precision.protobuf.ProcessedRowUnitData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starting from the shared default instance costs nothing until the first write.
      /// </summary>
      public Builder() {
        result = precision.protobuf.ProcessedRowUnitData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(precision.protobuf.ProcessedRowUnitData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Runs before every write; on the first one it swaps in a fresh instance and copies the old
      /// fields into it, so the shared original is never changed.
      /// </summary>
      private precision.protobuf.ProcessedRowUnitData PrepareBuilder() {
        if (resultIsReadOnly) {
          precision.protobuf.ProcessedRowUnitData original = result;
          result = new precision.protobuf.ProcessedRowUnitData();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // again and would otherwise recurse without end; when the original is the default
          // instance, MergeFrom returns at once and the new instance stays empty.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Base-class operations that reach the message through this property get the private copy,
      /// never the shared one.
      /// </summary>
      protected override precision.protobuf.ProcessedRowUnitData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops every change by pointing back at the shared default instance; the next write copies
      /// again.
      /// </summary>
      public override Builder Clear() {
        result = precision.protobuf.ProcessedRowUnitData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared, since either builder copies before its first write; a
      /// private result is copied by merging it into a new builder, so later edits to one builder
      /// never reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.ProcessedRowUnitData.Descriptor; }
      }

      public override precision.protobuf.ProcessedRowUnitData DefaultInstanceForType {
        get { return global::precision.protobuf.ProcessedRowUnitData.DefaultInstance; }
      }

      /// <summary>
      /// Hands out the builder's instance and marks it read-only, so further edits on this builder
      /// start a new copy, e.g. new Builder().BuildPartial() returns DefaultInstance itself.
      /// </summary>
      public override precision.protobuf.ProcessedRowUnitData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this exact type take the typed path; anything else goes to the base class's
      /// descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is precision.protobuf.ProcessedRowUnitData) {
          return MergeFrom((precision.protobuf.ProcessedRowUnitData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalars are overwritten only where other has them set, and rows are appended, e.g. a
      /// builder with VacuumX10 = 5 merged with a message that lacks VacuumX10 but has 2 rows keeps
      /// 5 and gains 2 rows.
      /// </summary>
      public override Builder MergeFrom(precision.protobuf.ProcessedRowUnitData other) {
        // Merging the empty default instance changes nothing, so PrepareBuilder and its copy are
        // skipped.
        if (other == global::precision.protobuf.ProcessedRowUnitData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMonotonicTimeUsec) {
          MonotonicTimeUsec = other.MonotonicTimeUsec;
        }
        // Appends rather than replaces, so merging the same message twice doubles its rows.
        if (other.row_.Count != 0) {
          result.row_.Add(other.row_);
        }
        if (other.HasVacuumState) {
          VacuumState = other.VacuumState;
        }
        if (other.HasVacuumX10) {
          VacuumX10 = other.VacuumX10;
        }
        if (other.HasRideQualityState) {
          RideQualityState = other.RideQualityState;
        }
        if (other.HasRideQualityPct) {
          RideQualityPct = other.RideQualityPct;
        }
        if (other.HasGroundContactState) {
          GroundContactState = other.GroundContactState;
        }
        if (other.HasGroundContactPctX10) {
          GroundContactPctX10 = other.GroundContactPctX10;
        }
        if (other.HasDownForceMarginState) {
          DownForceMarginState = other.DownForceMarginState;
        }
        if (other.HasDownForceMargin) {
          DownForceMargin = other.DownForceMargin;
        }
        if (other.HasDownForceMin) {
          DownForceMin = other.DownForceMin;
        }
        if (other.HasNetAppliedForce) {
          NetAppliedForce = other.NetAppliedForce;
        }
        if (other.HasDownForceControlSystemEnabled) {
          DownForceControlSystemEnabled = other.DownForceControlSystemEnabled;
        }
        // Unknown fields are merged as well, so data this type cannot interpret is kept.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, writes known fields straight
      /// into the private result, and gathers everything else into an unknown-field builder that is
      /// created only on first need.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at end of input; name-based streams also supply field_name.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from a name-based stream; binary search maps the name to its
          // binary tag, e.g. "vacuum_x10" is at ordinal 12, which gives tag 32 and the case for
          // field 4.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_processedRowUnitDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _processedRowUnitDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name not in the table is kept as an unknown field, and the loop moves on without
              // reaching the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is not a valid field tag in any encoding, so parsing stops with
            // an exception.
            case 0: {
              throw InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group; returning here leaves
              // the rest of the stream to the caller.
              if (WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other unrecognized tag is preserved rather than dropped, so WriteTo re-emits
              // it.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read method returns whether a value was read, and that becomes the has flag;
              // later occurrences of the same tag overwrite earlier ones.
              result.hasMonotonicTimeUsec = input.ReadUInt64(ref result.monotonicTimeUsec_);
              break;
            }
            case 18: {
              // Each occurrence of tag 18 appends one or more rows, parsed using the row default
              // instance as prototype.
              input.ReadMessageArray(tag, field_name, result.row_, global::precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              object unknown;
              // A number ButtonState does not define is not stored in the field: the has flag
              // stays false and the raw number goes into unknown fields under field 3, so WriteTo
              // writes it back out.
              if(input.ReadEnum(ref result.vacuumState_, out unknown)) {
                result.hasVacuumState = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(3, (ulong)(int)unknown);
              }
              break;
            }
            case 32: {
              // Decoded with zigzag to match WriteSInt32; reading this field as a plain varint
              // would turn the encoded 1 into 1 instead of -1.
              result.hasVacuumX10 = input.ReadSInt32(ref result.vacuumX10_);
              break;
            }
            case 40: {
              object unknown;
              if(input.ReadEnum(ref result.rideQualityState_, out unknown)) {
                result.hasRideQualityState = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(5, (ulong)(int)unknown);
              }
              break;
            }
            case 48: {
              result.hasRideQualityPct = input.ReadUInt32(ref result.rideQualityPct_);
              break;
            }
            case 56: {
              object unknown;
              if(input.ReadEnum(ref result.groundContactState_, out unknown)) {
                result.hasGroundContactState = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(7, (ulong)(int)unknown);
              }
              break;
            }
            case 64: {
              result.hasGroundContactPctX10 = input.ReadUInt32(ref result.groundContactPctX10_);
              break;
            }
            case 72: {
              object unknown;
              if(input.ReadEnum(ref result.downForceMarginState_, out unknown)) {
                result.hasDownForceMarginState = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(9, (ulong)(int)unknown);
              }
              break;
            }
            case 80: {
              result.hasDownForceMargin = input.ReadSInt32(ref result.downForceMargin_);
              break;
            }
            case 88: {
              result.hasDownForceMin = input.ReadSInt32(ref result.downForceMin_);
              break;
            }
            case 96: {
              result.hasNetAppliedForce = input.ReadSInt32(ref result.netAppliedForce_);
              break;
            }
            case 104: {
              // Field 13 uses wire type 0, so its tag is 104 = 13 << 3.
              result.hasDownForceControlSystemEnabled = input.ReadBool(ref result.downForceControlSystemEnabled_);
              break;
            }
          }
        }
        
        // Unknown fields are replaced only when something was collected, keeping any existing set
        // otherwise.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      public bool HasMonotonicTimeUsec {
        get { return result.hasMonotonicTimeUsec; }
      }
      [CLSCompliant(false)]
      public ulong MonotonicTimeUsec {
        get { return result.MonotonicTimeUsec; }
        set { SetMonotonicTimeUsec(value); }
      }
      [CLSCompliant(false)]
      public Builder SetMonotonicTimeUsec(ulong value) {
        PrepareBuilder();
        result.hasMonotonicTimeUsec = true;
        result.monotonicTimeUsec_ = value;
        return this;
      }
      /// <summary>
      /// Clearing unsets the flag and restores the field's default, here 0.
      /// </summary>
      public Builder ClearMonotonicTimeUsec() {
        PrepareBuilder();
        result.hasMonotonicTimeUsec = false;
        result.monotonicTimeUsec_ = 0UL;
        return this;
      }

      /// <summary>
      /// Returns the private mutable list, which is copied first if needed; edits through it change
      /// this builder's result until Build freezes it.
      /// </summary>
      public pbc::IPopsicleList<precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow> RowList {
        get { return PrepareBuilder().row_; }
      }
      /// <summary>
      /// RowCount and GetRow read result directly, so reading does not trigger a copy.
      /// </summary>
      public int RowCount {
        get { return result.RowCount; }
      }
      public precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow GetRow(int index) {
        return result.GetRow(index);
      }
      /// <summary>
      /// Replaces an existing row; a null row is rejected before any copy is made, and the index
      /// must already exist.
      /// </summary>
      public Builder SetRow(int index, precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.row_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the row that builderForValue.Build() returns at this moment.
      /// </summary>
      public Builder SetRow(int index, precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.row_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRow(precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.row_.Add(value);
        return this;
      }
      public Builder AddRow(precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.row_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values to the list; unlike AddRow, there is no null check here.
      /// </summary>
      public Builder AddRangeRow(scg::IEnumerable<precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow> values) {
        PrepareBuilder();
        result.row_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, which leaves the row field absent when the message is written.
      /// </summary>
      public Builder ClearRow() {
        PrepareBuilder();
        result.row_.Clear();
        return this;
      }

      public bool HasVacuumState {
        get { return result.hasVacuumState; }
      }
      public ButtonState VacuumState {
        get { return result.VacuumState; }
        set { SetVacuumState(value); }
      }
      /// <summary>
      /// Takes any ButtonState value and marks the field present, even when the value is
      /// STATE_NORMAL.
      /// </summary>
      public Builder SetVacuumState(ButtonState value) {
        PrepareBuilder();
        result.hasVacuumState = true;
        result.vacuumState_ = value;
        return this;
      }
      /// <summary>
      /// Resets to STATE_NORMAL, the same value an absent field reads as.
      /// </summary>
      public Builder ClearVacuumState() {
        PrepareBuilder();
        result.hasVacuumState = false;
        result.vacuumState_ = ButtonState.STATE_NORMAL;
        return this;
      }

      public bool HasVacuumX10 {
        get { return result.hasVacuumX10; }
      }
      public int VacuumX10 {
        get { return result.VacuumX10; }
        set { SetVacuumX10(value); }
      }
      public Builder SetVacuumX10(int value) {
        PrepareBuilder();
        result.hasVacuumX10 = true;
        result.vacuumX10_ = value;
        return this;
      }
      /// <summary>
      /// Resets to -1, matching the field's initial value rather than 0.
      /// </summary>
      public Builder ClearVacuumX10() {
        PrepareBuilder();
        result.hasVacuumX10 = false;
        result.vacuumX10_ = -1;
        return this;
      }

      public bool HasRideQualityState {
        get { return result.hasRideQualityState; }
      }
      public ButtonState RideQualityState {
        get { return result.RideQualityState; }
        set { SetRideQualityState(value); }
      }
      public Builder SetRideQualityState(ButtonState value) {
        PrepareBuilder();
        result.hasRideQualityState = true;
        result.rideQualityState_ = value;
        return this;
      }
      public Builder ClearRideQualityState() {
        PrepareBuilder();
        result.hasRideQualityState = false;
        result.rideQualityState_ = ButtonState.STATE_NORMAL;
        return this;
      }

      public bool HasRideQualityPct {
        get { return result.hasRideQualityPct; }
      }
      [CLSCompliant(false)]
      public uint RideQualityPct {
        get { return result.RideQualityPct; }
        set { SetRideQualityPct(value); }
      }
      [CLSCompliant(false)]
      public Builder SetRideQualityPct(uint value) {
        PrepareBuilder();
        result.hasRideQualityPct = true;
        result.rideQualityPct_ = value;
        return this;
      }
      /// <summary>
      /// Clearing an unsigned field restores 0 and unsets its has flag, just as the other scalar
      /// clears do.
      /// </summary>
      public Builder ClearRideQualityPct() {
        PrepareBuilder();
        result.hasRideQualityPct = false;
        result.rideQualityPct_ = 0;
        return this;
      }

      public bool HasGroundContactState {
        get { return result.hasGroundContactState; }
      }
      public ButtonState GroundContactState {
        get { return result.GroundContactState; }
        set { SetGroundContactState(value); }
      }
      public Builder SetGroundContactState(ButtonState value) {
        PrepareBuilder();
        result.hasGroundContactState = true;
        result.groundContactState_ = value;
        return this;
      }
      public Builder ClearGroundContactState() {
        PrepareBuilder();
        result.hasGroundContactState = false;
        result.groundContactState_ = ButtonState.STATE_NORMAL;
        return this;
      }

      public bool HasGroundContactPctX10 {
        get { return result.hasGroundContactPctX10; }
      }
      [CLSCompliant(false)]
      public uint GroundContactPctX10 {
        get { return result.GroundContactPctX10; }
        set { SetGroundContactPctX10(value); }
      }
      [CLSCompliant(false)]
      public Builder SetGroundContactPctX10(uint value) {
        PrepareBuilder();
        result.hasGroundContactPctX10 = true;
        result.groundContactPctX10_ = value;
        return this;
      }
      public Builder ClearGroundContactPctX10() {
        PrepareBuilder();
        result.hasGroundContactPctX10 = false;
        result.groundContactPctX10_ = 0;
        return this;
      }

      public bool HasDownForceMarginState {
        get { return result.hasDownForceMarginState; }
      }
      public ButtonState DownForceMarginState {
        get { return result.DownForceMarginState; }
        set { SetDownForceMarginState(value); }
      }
      public Builder SetDownForceMarginState(ButtonState value) {
        PrepareBuilder();
        result.hasDownForceMarginState = true;
        result.downForceMarginState_ = value;
        return this;
      }
      public Builder ClearDownForceMarginState() {
        PrepareBuilder();
        result.hasDownForceMarginState = false;
        result.downForceMarginState_ = ButtonState.STATE_NORMAL;
        return this;
      }

      public bool HasDownForceMargin {
        get { return result.hasDownForceMargin; }
      }
      public int DownForceMargin {
        get { return result.DownForceMargin; }
        set { SetDownForceMargin(value); }
      }
      public Builder SetDownForceMargin(int value) {
        PrepareBuilder();
        result.hasDownForceMargin = true;
        result.downForceMargin_ = value;
        return this;
      }
      public Builder ClearDownForceMargin() {
        PrepareBuilder();
        result.hasDownForceMargin = false;
        result.downForceMargin_ = 0;
        return this;
      }

      public bool HasDownForceMin {
        get { return result.hasDownForceMin; }
      }
      public int DownForceMin {
        get { return result.DownForceMin; }
        set { SetDownForceMin(value); }
      }
      public Builder SetDownForceMin(int value) {
        PrepareBuilder();
        result.hasDownForceMin = true;
        result.downForceMin_ = value;
        return this;
      }
      public Builder ClearDownForceMin() {
        PrepareBuilder();
        result.hasDownForceMin = false;
        result.downForceMin_ = 0;
        return this;
      }

      public bool HasNetAppliedForce {
        get { return result.hasNetAppliedForce; }
      }
      public int NetAppliedForce {
        get { return result.NetAppliedForce; }
        set { SetNetAppliedForce(value); }
      }
      public Builder SetNetAppliedForce(int value) {
        PrepareBuilder();
        result.hasNetAppliedForce = true;
        result.netAppliedForce_ = value;
        return this;
      }
      public Builder ClearNetAppliedForce() {
        PrepareBuilder();
        result.hasNetAppliedForce = false;
        result.netAppliedForce_ = 0;
        return this;
      }

      public bool HasDownForceControlSystemEnabled {
        get { return result.hasDownForceControlSystemEnabled; }
      }
      public bool DownForceControlSystemEnabled {
        get { return result.DownForceControlSystemEnabled; }
        set { SetDownForceControlSystemEnabled(value); }
      }
      /// <summary>
      /// A stored false still counts as present and is written as field 13.
      /// </summary>
      public Builder SetDownForceControlSystemEnabled(bool value) {
        PrepareBuilder();
        result.hasDownForceControlSystemEnabled = true;
        result.downForceControlSystemEnabled_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores false and unsets the has flag, so the field is omitted from output.
      /// </summary>
      public Builder ClearDownForceControlSystemEnabled() {
        PrepareBuilder();
        result.hasDownForceControlSystemEnabled = false;
        result.downForceControlSystemEnabled_ = false;
        return this;
      }
    }
    #region Nested types
    /// <summary>
    /// Holds the nested message type that makes up the repeated row field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Immutable nested message with three optional signed integers; it follows the same builder,
      /// copy-on-write and parsing rules as the outer message.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ProcessedRowUnitDataRow : pb::GeneratedMessage<ProcessedRowUnitData.Types.ProcessedRowUnitDataRow, ProcessedRowUnitData.Types.ProcessedRowUnitDataRow.Builder> {
        /// <summary>
        /// Shared empty row, used by builders as a starting point and by the outer parser as the
        /// prototype for each row.
        /// </summary>
        private static readonly ProcessedRowUnitDataRow defaultInstance = new ProcessedRowUnitDataRow().MakeReadOnly();

        /// <summary>
        /// Sorted ordinally for binary search, in the same way as the outer name table.
        /// </summary>
        private static readonly string[] _processedRowUnitDataRowFieldNames = new string[] { "down_force_margin", "planter_row", "vacuum_x10" };
        /// <summary>
        /// Parallel tags: 96 = (12 &lt;&lt; 3) | 0, 8 = (1 &lt;&lt; 3) | 0, 16 = (2 &lt;&lt; 3) |
        /// 0.
        /// </summary>
        private static readonly uint[] _processedRowUnitDataRowFieldTags = new uint[] { 96, 8, 16 };

        public const int PlanterRowFieldNumber = 1;
        private bool hasPlanterRow;
        /// <summary>
        /// Reads as -1 while absent, and ClearPlanterRow restores -1.
        /// </summary>
        private int planterRow_ = -1;

        public const int VacuumX10FieldNumber = 2;
        private bool hasVacuumX10;
        private int vacuumX10_ = -1;

        /// <summary>
        /// Field numbers 3 to 11 are not used by this type; tags for them land in the default case
        /// and are kept as unknown fields.
        /// </summary>
        public const int DownForceMarginFieldNumber = 12;
        private bool hasDownForceMargin;
        private int downForceMargin_;

        private ProcessedRowUnitDataRow() {
        }

        public static ProcessedRowUnitDataRow DefaultInstance {
          get {
            return defaultInstance;
          }
        }

        public override ProcessedRowUnitDataRow DefaultInstanceForType {
          get {
            return DefaultInstance;
          }
        }

        protected override ProcessedRowUnitDataRow ThisMessage {
          get {
            return this;
          }
        }

        public static pbd::MessageDescriptor Descriptor {
          get {
            return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_ProcessedRowUnitData_ProcessedRowUnitDataRow__Descriptor;
          }
        }

        protected override pb::FieldAccess.FieldAccessorTable<ProcessedRowUnitDataRow, ProcessedRowUnitDataRow.Builder> InternalFieldAccessors {
          get {
            return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_ProcessedRowUnitData_ProcessedRowUnitDataRow__FieldAccessorTable;
          }
        }

        public bool HasPlanterRow {
          get { return hasPlanterRow; }
        }
        public int PlanterRow {
          get { return planterRow_; }
        }

        public bool HasVacuumX10 {
          get { return hasVacuumX10; }
        }
        public int VacuumX10 {
          get { return vacuumX10_; }
        }

        public bool HasDownForceMargin {
          get { return hasDownForceMargin; }
        }
        public int DownForceMargin {
          get { return downForceMargin_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        /// <summary>
        /// Writes fields 1, 2 and 12 in number order, each as a zigzag varint, then any unknown
        /// fields.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _processedRowUnitDataRowFieldNames;
          if (hasPlanterRow) {
            output.WriteSInt32(1, field_names[1], PlanterRow);
          }
          if (hasVacuumX10) {
            output.WriteSInt32(2, field_names[2], VacuumX10);
          }
          if (hasDownForceMargin) {
            // Field 12 still has a one-byte tag, since 96 is below 128.
            output.WriteSInt32(12, field_names[0], DownForceMargin);
          }
          UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// -1 means not yet computed; 0 is the valid size of a row with no fields set.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            return CalcSerializedSize();
          }
        }

        /// <summary>
        /// Each present field adds 1 tag byte plus its zigzag payload, e.g. PlanterRow = -1 and
        /// VacuumX10 = 10 give (1 + 1) + (1 + 1) = 4 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasPlanterRow) {
            size += pb::CodedOutputStream.ComputeSInt32Size(1, PlanterRow);
          }
          if (hasVacuumX10) {
            size += pb::CodedOutputStream.ComputeSInt32Size(2, VacuumX10);
          }
          if (hasDownForceMargin) {
            size += pb::CodedOutputStream.ComputeSInt32Size(12, DownForceMargin);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Parsing entry points that mirror the outer message's: merge into a new builder, then
        /// build.
        /// </summary>
        public static ProcessedRowUnitDataRow ParseFrom(pb::ByteString data) {
          return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static ProcessedRowUnitDataRow ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static ProcessedRowUnitDataRow ParseFrom(byte[] data) {
          return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static ProcessedRowUnitDataRow ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static ProcessedRowUnitDataRow ParseFrom(global::System.IO.Stream input) {
          return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static ProcessedRowUnitDataRow ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static ProcessedRowUnitDataRow ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder)CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static ProcessedRowUnitDataRow ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder)CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static ProcessedRowUnitDataRow ParseFrom(pb::ICodedInputStream input) {
          return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static ProcessedRowUnitDataRow ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns this unchanged, because this type has no repeated field that needs freezing.
        /// </summary>
        private ProcessedRowUnitDataRow MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(ProcessedRowUnitDataRow prototype) {
          return new Builder(prototype);
        }

        /// <summary>
        /// Copy-on-write builder for a row; its result is shared until the first write.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<ProcessedRowUnitData.Types.ProcessedRowUnitDataRow, Builder> {
          private bool resultIsReadOnly;
          private ProcessedRowUnitDataRow result;

          protected override Builder ThisBuilder {
            get { return this; }
          }

          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(ProcessedRowUnitDataRow cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          /// <summary>
          /// Swaps in a private copy before the first write and clears the flag before merging,
          /// which avoids re-entering this method from MergeFrom.
          /// </summary>
          private ProcessedRowUnitDataRow PrepareBuilder() {
            if (resultIsReadOnly) {
              ProcessedRowUnitDataRow original = result;
              result = new ProcessedRowUnitDataRow();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override ProcessedRowUnitDataRow MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          /// <summary>
          /// Shares a read-only result and copies a private one, so two builders never write to the
          /// same instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow.Descriptor; }
          }

          public override ProcessedRowUnitData.Types.ProcessedRowUnitDataRow DefaultInstanceForType {
            get { return global::precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow.DefaultInstance; }
          }

          /// <summary>
          /// After this call the returned row is shared, so later edits on this builder copy first.
          /// </summary>
          public override ProcessedRowUnitData.Types.ProcessedRowUnitDataRow BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is ProcessedRowUnitData.Types.ProcessedRowUnitDataRow) {
              return MergeFrom((ProcessedRowUnitData.Types.ProcessedRowUnitDataRow) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// Overwrites only the fields that other has set and keeps unknown fields; merging the
          /// default row is a no-op.
          /// </summary>
          public override Builder MergeFrom(ProcessedRowUnitData.Types.ProcessedRowUnitDataRow other) {
            if (other == global::precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasPlanterRow) {
              PlanterRow = other.PlanterRow;
            }
            if (other.HasVacuumX10) {
              VacuumX10 = other.VacuumX10;
            }
            if (other.HasDownForceMargin) {
              DownForceMargin = other.DownForceMargin;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          /// <summary>
          /// Same loop as the outer parser: name lookup for name-based streams, an exception on a
          /// bare tag 0, an early return on an end-group tag, and unknown tags kept.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A known name is turned into its binary tag, e.g. "planter_row" at ordinal 1
              // becomes tag 8.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_processedRowUnitDataRowFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _processedRowUnitDataRowFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  throw InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // Returning on an end-group tag lets the outer parser carry on after a row
                  // encoded as a group.
                  if (WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                // Zigzag-decoded to match the SInt32 writer; the has flag is true only if a value
                // was read.
                case 8: {
                  result.hasPlanterRow = input.ReadSInt32(ref result.planterRow_);
                  break;
                }
                case 16: {
                  result.hasVacuumX10 = input.ReadSInt32(ref result.vacuumX10_);
                  break;
                }
                // Tag 96 is field 12, which is why the case jumps from 16 to 96.
                case 96: {
                  result.hasDownForceMargin = input.ReadSInt32(ref result.downForceMargin_);
                  break;
                }
              }
            }
            
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }


          public bool HasPlanterRow {
            get { return result.hasPlanterRow; }
          }
          public int PlanterRow {
            get { return result.PlanterRow; }
            set { SetPlanterRow(value); }
          }
          /// <summary>
          /// Marks the field present even for -1, so an explicit -1 is written, while an absent
          /// field is not.
          /// </summary>
          public Builder SetPlanterRow(int value) {
            PrepareBuilder();
            result.hasPlanterRow = true;
            result.planterRow_ = value;
            return this;
          }
          /// <summary>
          /// Restores -1 so the field reads the same as in a fresh row.
          /// </summary>
          public Builder ClearPlanterRow() {
            PrepareBuilder();
            result.hasPlanterRow = false;
            result.planterRow_ = -1;
            return this;
          }

          public bool HasVacuumX10 {
            get { return result.hasVacuumX10; }
          }
          public int VacuumX10 {
            get { return result.VacuumX10; }
            set { SetVacuumX10(value); }
          }
          public Builder SetVacuumX10(int value) {
            PrepareBuilder();
            result.hasVacuumX10 = true;
            result.vacuumX10_ = value;
            return this;
          }
          /// <summary>
          /// Resets to -1, the same value the field starts with.
          /// </summary>
          public Builder ClearVacuumX10() {
            PrepareBuilder();
            result.hasVacuumX10 = false;
            result.vacuumX10_ = -1;
            return this;
          }

          public bool HasDownForceMargin {
            get { return result.hasDownForceMargin; }
          }
          public int DownForceMargin {
            get { return result.DownForceMargin; }
            set { SetDownForceMargin(value); }
          }
          public Builder SetDownForceMargin(int value) {
            PrepareBuilder();
            result.hasDownForceMargin = true;
            result.downForceMargin_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 0 and unsets the flag; the field is then left out of output.
          /// </summary>
          public Builder ClearDownForceMargin() {
            PrepareBuilder();
            result.hasDownForceMargin = false;
            result.downForceMargin_ = 0;
            return this;
          }
        }
        /// <summary>
        /// Forces FieldMapData's static initialization before the row descriptor or accessor table
        /// is used.
        /// </summary>
        static ProcessedRowUnitDataRow() {
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
      }
      
    }
    #endregion
    
  }
}
