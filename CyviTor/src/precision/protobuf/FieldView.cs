// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FieldView : pb::GeneratedMessage<FieldView, FieldView.Builder> {
    private FieldView() { }
    private static readonly FieldView defaultInstance = new FieldView().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can binary-search them, and each tag sits
    /// at the same index as its name. Tag 24 is field 3 times 8 plus wire type 0 (varint).
    /// </summary>
    private static readonly string[] _fieldViewFieldNames = new string[] { "equipment_type" };
    private static readonly uint[] _fieldViewFieldTags = new uint[] { 24 };
    public static FieldView DefaultInstance {
      get { return defaultInstance; }
    }

    public override FieldView DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override FieldView ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_FieldView__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<FieldView, FieldView.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_FieldView__FieldAccessorTable; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum EquipmentType {
        HARVEST_CONFIG_COMBINE = 0,
        HARVEST_CONFIG_COTTON_PICKER = 1,
        HARVEST_CONFIG_SILAGE = 2,
      }

    }
    #endregion

    /// <summary>
    /// Presence is held by the flag, not the value. An explicitly set HARVEST_CONFIG_COMBINE is
    /// written, while an unset field reads as the same value but is skipped.
    /// </summary>
    private bool hasEquipmentType;
    private global::precision.protobuf.FieldView.Types.EquipmentType equipmentType_ = global::precision.protobuf.FieldView.Types.EquipmentType.HARVEST_CONFIG_COMBINE;
    public bool HasEquipmentType {
      get { return hasEquipmentType; }
    }
    public global::precision.protobuf.FieldView.Types.EquipmentType EquipmentType {
      get { return equipmentType_; }
    }

    /// <summary>
    /// No field is required, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size memo before writing, so later SerializedSize reads return it directly.
      CalcSerializedSize();
      string[] field_names = _fieldViewFieldNames;
      if (hasEquipmentType) {
        output.WriteEnum(3, field_names[0], (int) EquipmentType, EquipmentType);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasEquipmentType) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) EquipmentType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Read-only state lives in the builder's resultIsReadOnly flag, and this call leaves the
    /// message as it is.
    /// </summary>
    private FieldView MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FieldView prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<FieldView, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FieldView cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private FieldView result;

      /// <summary>
      /// Copy-on-write means a shared instance, either the default or a prototype, is never
      /// changed. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// itself and would otherwise re-enter this branch.
      /// </summary>
      private FieldView PrepareBuilder() {
        if (resultIsReadOnly) {
          FieldView original = result;
          result = new FieldView();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override FieldView MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders, because either one copies it before its
      /// first write.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.FieldView.Descriptor; }
      }

      public override FieldView DefaultInstanceForType {
        get { return global::precision.protobuf.FieldView.DefaultInstance; }
      }

      /// <summary>
      /// Marking the result shared here means a later setter copies it instead of changing the
      /// message already returned.
      /// </summary>
      public override FieldView BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is FieldView) {
          return MergeFrom((FieldView) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(FieldView other) {
        // This is a reference check: merging the default instance adds nothing, so the copy is
        // skipped.
        if (other == global::precision.protobuf.FieldView.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasEquipmentType) {
          EquipmentType = other.EquipmentType;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // ReadTag returns tag 0 with a name for input that carries field names, and the name is
          // mapped to its numeric tag. Unmatched names are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_fieldViewFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _fieldViewFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message inside an enclosing group. Unknown fields
              // gathered so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 24: {
              object unknown;
              // ReadEnum fails for numbers outside EquipmentType. Such a number, for example 7, is
              // kept as varint field 3 among the unknown fields so it is written back unchanged,
              // and HasEquipmentType keeps its previous state.
              if(input.ReadEnum(ref result.equipmentType_, out unknown)) {
                result.hasEquipmentType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(3, (ulong)(int)unknown);
              }
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public global::precision.protobuf.FieldView.Types.EquipmentType EquipmentType {
        get { return result.EquipmentType; }
        set { SetEquipmentType(value); }
      }
      public Builder SetEquipmentType(global::precision.protobuf.FieldView.Types.EquipmentType value) {
        PrepareBuilder();
        result.hasEquipmentType = true;
        result.equipmentType_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading the umbrella Descriptor forces its static setup, which fills the descriptor and
    /// accessor table returned by Descriptor and InternalFieldAccessors.
    /// </summary>
    static FieldView() {
      object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
    }
  }

  #endregion

}
