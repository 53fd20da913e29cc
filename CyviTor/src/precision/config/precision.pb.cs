/*
 * Defines two immutable protocol buffer messages nested under PlanterConfig.PlanterSensors:
 * Depth.Row, which holds one optional zigzag-encoded signed integer, and Firmer, which holds a
 * repeated list of its own Row messages. Each message is read through static ParseFrom methods
 * that create a Builder, merge the input into it and build the result. Each Builder uses
 * copy-on-write: it shares a read-only message until the first change, then copies it into a
 * private mutable instance. Serialization first computes and caches the encoded size, then writes
 * the set fields followed by any preserved unknown fields. Descriptors and accessor tables come
 * from the static holder in precision.config.Proto.PlanterConfig.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    #region Nested types
    public static partial class Types {
      public sealed partial class PlanterSensors : pb::GeneratedMessage<PlanterSensors, PlanterSensors.Builder> {
        #region Nested types
        public static partial class Types {
          public sealed partial class Depth : pb::GeneratedMessage<Depth, Depth.Builder> {
            #region Nested types
            public static partial class Types {
              public sealed partial class Row : pb::GeneratedMessage<Row, Row.Builder> {
                /// <summary>
                /// Cached encoded size, where -1 means not yet computed; caching is sound because a
                /// built message is not changed afterwards.
                /// </summary>
                private int memoizedSerializedSize = -1;
                /// <summary>
                /// Private, so instances come only from the static default instance or from a
                /// Builder.
                /// </summary>
                private Row() { }
                public static Row DefaultInstance {
                  get { return defaultInstance; }
                }
                
                public override Row DefaultInstanceForType {
                  get { return DefaultInstance; }
                }
                
                protected override Row ThisMessage {
                  get { return this; }
                }
                
                /// <summary>
                /// The descriptor and the accessor table below are shared static objects that the
                /// reflection-based base class uses to list and reach fields.
                /// </summary>
                public static pbd::MessageDescriptor Descriptor {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Depth_Row__Descriptor; }
                }
                
                protected override pb::FieldAccess.FieldAccessorTable<Row, Row.Builder> InternalFieldAccessors {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Depth_Row__FieldAccessorTable; }
                }
                
                /// <summary>
                /// Separates "never set" from "set to 0", since both leave the stored value at 0.
                /// </summary>
                public bool HasPlanterRow {
                  get { return hasPlanterRow; }
                }
                /// <summary>
                /// Only meaningful when HasPlanterRow is true.
                /// </summary>
                public int PlanterRow {
                  get { return planterRow_; }
                }
                
                /// <summary>
                /// The message has no required fields, so any instance, including an empty one,
                /// counts as initialized.
                /// </summary>
                public override bool IsInitialized {
                  get {
                    return true;
                  }
                }
                
                /// <summary>
                /// Reading SerializedSize first fills the size cache before any bytes are written;
                /// the local value itself is not used.
                /// </summary>
                public override void WriteTo(pb::ICodedOutputStream output) {
                  int size = SerializedSize;
                  string[] field_names = _rowFieldNames;
                  // An unset field is skipped entirely, so an empty Row encodes to just its
                  // unknown fields, often zero bytes.
                  if (hasPlanterRow) {
                    output.WriteSInt32(1, field_names[0], PlanterRow);
                  }
                  UnknownFields.WriteTo(output);
                }
                
                public override int SerializedSize {
                  get {
                    // The cache check is repeated in CalcSerializedSize, so either entry point
                    // computes the size at most once.
                    int size = memoizedSerializedSize;
                    if (size != -1) return size;
                    
                    return CalcSerializedSize();
                  }
                }
                
                private int CalcSerializedSize() {
                  int size = memoizedSerializedSize;
                  if (size != -1) return size;
                  
                  size = 0;
                  if (hasPlanterRow) {
                    // Tag byte plus zigzag varint: PlanterRow 3 becomes 6 and takes 1 byte, giving
                    // 2; PlanterRow -70 becomes 139 and takes 2 bytes, giving 3.
                    size += pb::CodedOutputStream.ComputeSInt32Size(1, PlanterRow);
                  }
                  // Unknown fields kept from parsing are counted so that the size matches what
                  // WriteTo writes.
                  size += UnknownFields.SerializedSize;
                  memoizedSerializedSize = size;
                  return size;
                }
                /// <summary>
                /// Every ParseFrom overload follows the same path: a fresh builder, a merge of the
                /// input, then BuildParsed to get the finished message.
                /// </summary>
                public static Row ParseFrom(pb::ByteString data) {
                  return CreateBuilder().MergeFrom(data).BuildParsed();
                }
                public static Row ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static Row ParseFrom(byte[] data) {
                  return CreateBuilder().MergeFrom(data).BuildParsed();
                }
                public static Row ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static Row ParseFrom(global::System.IO.Stream input) {
                  return CreateBuilder().MergeFrom(input).BuildParsed();
                }
                public static Row ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// The delimited forms first read a varint length prefix and then parse only that
                /// many bytes, so several messages can follow each other on one stream.
                /// </summary>
                public static Row ParseDelimitedFrom(global::System.IO.Stream input) {
                  return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
                }
                public static Row ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
                }
                public static Row ParseFrom(pb::ICodedInputStream input) {
                  return CreateBuilder().MergeFrom(input).BuildParsed();
                }
                public static Row ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// Row has no repeated fields, so there is nothing to freeze and the instance is
                /// returned as is.
                /// </summary>
                private Row MakeReadOnly() {
                  return this;
                }
                
                public static Builder CreateBuilder() { return new Builder(); }
                /// <summary>
                /// The builder shares this message as its prototype and copies it only when first
                /// changed.
                /// </summary>
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(Row prototype) {
                  return new Builder(prototype);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public sealed partial class Builder : pb::GeneratedBuilder<Row, Builder> {
                  /// <summary>
                  /// True while result is shared (the default instance, a prototype or an already
                  /// built message) and so must not be changed in place.
                  /// </summary>
                  private bool resultIsReadOnly;
                  private Row result;
                  
                  protected override Builder ThisBuilder {
                    get { return this; }
                  }
                  
                  public Builder() {
                    // Starts from the shared default instance; the first setter or merge makes a
                    // private copy.
                    result = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row.DefaultInstance;
                    resultIsReadOnly = true;
                  }
                  internal Builder(Row cloneFrom) {
                    result = cloneFrom;
                    resultIsReadOnly = true;
                  }
                  
                  /// <summary>
                  /// Copy-on-write step: it swaps in a new Row and merges the old one into it, and
                  /// it must run before any write to result, or the shared instance would be
                  /// changed.
                  /// </summary>
                  private Row PrepareBuilder() {
                    if (resultIsReadOnly) {
                      Row original = result;
                      result = new Row();
                      resultIsReadOnly = false;
                      MergeFrom(original);
                    }
                    return result;
                  }
                  
                  public override bool IsInitialized {
                    get { return result.IsInitialized; }
                  }
                  
                  /// <summary>
                  /// Reflective setters in the base class reach the message through this, so they
                  /// also trigger the copy.
                  /// </summary>
                  protected override Row MessageBeingBuilt {
                    get { return PrepareBuilder(); }
                  }
                  
                  /// <summary>
                  /// Resets by pointing back at the default instance rather than clearing fields,
                  /// which is cheap and keeps copy-on-write intact.
                  /// </summary>
                  public override Builder Clear() {
                    result = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row.DefaultInstance;
                    resultIsReadOnly = true;
                    return this;
                  }
                  
                  /// <summary>
                  /// A read-only result can be shared by both builders; a mutable one is copied
                  /// through a merge so the two builders never write to the same object.
                  /// </summary>
                  public override Builder Clone() {
                    if (resultIsReadOnly) {
                      return new Builder(result);
                    } else {
                      return new Builder().MergeFrom(result);
                    }
                  }
                  
                  public override pbd::MessageDescriptor DescriptorForType {
                    get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row.Descriptor; }
                  }
                  
                  public override Row DefaultInstanceForType {
                    get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row.DefaultInstance; }
                  }

                  /// <summary>
                  /// Marks result read-only before returning it, so later changes on this builder
                  /// copy first and the returned message stays unchanged.
                  /// </summary>
                  public override Row BuildPartial() {
                    if (resultIsReadOnly) {
                      return result;
                    }
                    resultIsReadOnly = true;
                    return result.MakeReadOnly();
                  }
                  
                  /// <summary>
                  /// Non-Row messages go through the base class's descriptor-based merge.
                  /// </summary>
                  public override Builder MergeFrom(pb::IMessage other) {
                    if (other is Row) {
                      return MergeFrom((Row) other);
                    } else {
                      base.MergeFrom(other);
                      return this;
                    }
                  }
                  
                  public override Builder MergeFrom(Row other) {
                    // Merging the default instance adds nothing, so it returns early without
                    // making a copy.
                    if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row.DefaultInstance) return this;
                    PrepareBuilder();
                    // Only set fields overwrite, so a merge keeps this builder's value when other
                    // leaves PlanterRow unset.
                    if (other.HasPlanterRow) {
                      PlanterRow = other.PlanterRow;
                    }
                    this.MergeUnknownFields(other.UnknownFields);
                    return this;
                  }
                  
                  public override Builder MergeFrom(pb::ICodedInputStream input) {
                    return MergeFrom(input, pb::ExtensionRegistry.Empty);
                  }
                  
                  /// <summary>
                  /// Reads tags until the input ends or an end-group tag appears, applying known
                  /// fields and keeping the rest as unknown fields.
                  /// </summary>
                  public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    PrepareBuilder();
                    // Created lazily and seeded with the existing unknown fields, so inputs with
                    // no unknown fields allocate nothing.
                    pb::UnknownFieldSet.Builder unknownFields = null;
                    uint tag;
                    string field_name;
                    while (input.ReadTag(out tag, out field_name)) {
                      // A zero tag with a field name comes from a name-keyed reader; the name is
                      // mapped to its binary tag through the parallel name and tag arrays.
                      if(tag == 0 && field_name != null) {
                        // BinarySearch needs _rowFieldNames in ordinal sort order, with
                        // _rowFieldTags in the same order.
                        int field_ordinal = global::System.Array.BinarySearch(_rowFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                          tag = _rowFieldTags[field_ordinal];
                        else {
                          if (unknownFields == null) {
                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                          }
                          ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                          continue;
                        }
                      }
                      switch (tag) {
                        // A zero tag with no name is not a valid wire tag and aborts parsing.
                        case 0: {
                          throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                          // Ends a group-encoded copy of this message: pending unknown fields are
                          // kept and control goes back to the enclosing parser.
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
                        // Tag 8 is field 1 with varint wire type; the has flag takes ReadSInt32's
                        // return value, so it stays false if no value was read.
                        case 8: {
                          result.hasPlanterRow = input.ReadSInt32(ref result.planterRow_);
                          break;
                        }
                      }
                    }
                    
                    // Unknown fields are only assigned when the input held some.
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  
                  
                  public bool HasPlanterRow {
                    get { return result.hasPlanterRow; }
                  }
                  public int PlanterRow {
                    // Reading does not call PrepareBuilder, so getters never trigger a copy.
                    get { return result.PlanterRow; }
                    set { SetPlanterRow(value); }
                  }
                  public Builder SetPlanterRow(int value) {
                    // Copies the shared message before writing; the has flag is set even when
                    // value is 0, so 0 is still written out.
                    PrepareBuilder();
                    result.hasPlanterRow = true;
                    result.planterRow_ = value;
                    return this;
                  }
                  public Builder ClearPlanterRow() {
                    // Resets both the flag and the value, so the field is left out of later
                    // output.
                    PrepareBuilder();
                    result.hasPlanterRow = false;
                    result.planterRow_ = 0;
                    return this;
                  }
                }
                /// <summary>
                /// Builds the default instance and the parallel name and tag arrays that the
                /// name-keyed parsing path reads.
                /// </summary>
                static Row() {
                  defaultInstance = new Row().MakeReadOnly();
                  _rowFieldNames = new string[] { "planter_row" };
                  _rowFieldTags = new uint[] { 8 };
                  // Reading the file descriptor forces its static setup to run; the comparison
                  // result is discarded.
                  object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
                }
              }
              
            }
            #endregion
            
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Firmer : pb::GeneratedMessage<Firmer, Firmer.Builder> {
            /// <summary>
            /// Built at type load and frozen, so this shared empty instance can be handed to any
            /// number of builders.
            /// </summary>
            private static readonly Firmer defaultInstance = new Firmer().MakeReadOnly();
            private static readonly string[] _firmerFieldNames = new string[] { "row" };
            /// <summary>
            /// Tag 10 is field 1 with length-delimited wire type, the encoding used for embedded
            /// messages.
            /// </summary>
            private static readonly uint[] _firmerFieldTags = new uint[] { 10 };
            /// <summary>
            /// Mutable until MakeReadOnly freezes it; each new Firmer gets its own empty list from
            /// this initializer.
            /// </summary>
            private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Types.Row> row_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Types.Row>();
            public const int RowFieldNumber = 1;
            private int memoizedSerializedSize = -1;
            private Firmer() { }
            public static Firmer DefaultInstance {
              get { return defaultInstance; }
            }
            
            public override Firmer DefaultInstanceForType {
              get { return DefaultInstance; }
            }
            
            protected override Firmer ThisMessage {
              get { return this; }
            }
            
            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Firmer__Descriptor; }
            }
            
            protected override pb::FieldAccess.FieldAccessorTable<Firmer, Firmer.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Firmer__FieldAccessorTable; }
            }
            
            /// <summary>
            /// Returns the list itself; on a built message it is frozen, so callers can read but
            /// not change it.
            /// </summary>
            public scg::IList<global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Types.Row> RowList {
              get { return row_; }
            }
            public int RowCount {
              get { return row_.Count; }
            }
            /// <summary>
            /// Index bounds are those of the underlying list.
            /// </summary>
            public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Types.Row GetRow(int index) {
              return row_[index];
            }
            
            /// <summary>
            /// Reports true without looking at the rows.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            public override void WriteTo(pb::ICodedOutputStream output) {
              int size = SerializedSize;
              string[] field_names = _firmerFieldNames;
              // An empty list writes nothing; otherwise each row is written as its own field 1
              // entry.
              if (row_.Count > 0) {
                output.WriteMessageArray(1, field_names[0], row_);
              }
              UnknownFields.WriteTo(output);
            }
            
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
              // Each row costs tag, length varint and body: a row of 2 bytes adds 1 + 1 + 2 = 4,
              // so three such rows give 12 before unknown fields.
              foreach (global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Types.Row element in RowList) {
                size += pb::CodedOutputStream.ComputeMessageSize(1, element);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
            public static Firmer ParseFrom(pb::ByteString data) {
              return CreateBuilder().MergeFrom(data).BuildParsed();
            }
            public static Firmer ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static Firmer ParseFrom(byte[] data) {
              return CreateBuilder().MergeFrom(data).BuildParsed();
            }
            public static Firmer ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static Firmer ParseFrom(global::System.IO.Stream input) {
              return CreateBuilder().MergeFrom(input).BuildParsed();
            }
            public static Firmer ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
            }
            public static Firmer ParseDelimitedFrom(global::System.IO.Stream input) {
              return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
            }
            public static Firmer ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
            }
            public static Firmer ParseFrom(pb::ICodedInputStream input) {
              return CreateBuilder().MergeFrom(input).BuildParsed();
            }
            public static Firmer ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
            }
            /// <summary>
            /// Freezing the row list is what makes a built Firmer immutable, which the size cache
            /// and shared instances rely on.
            /// </summary>
            private Firmer MakeReadOnly() {
              row_.MakeReadOnly();
              return this;
            }
            
            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Firmer prototype) {
              return new Builder(prototype);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<Firmer, Builder> {
              private bool resultIsReadOnly;
              private Firmer result;
              
              protected override Builder ThisBuilder {
                get { return this; }
              }
              
              public Builder() {
                result = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(Firmer cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }
              
              /// <summary>
              /// The new Firmer starts with its own empty list, and the merge copies the old rows
              /// into it.
              /// </summary>
              private Firmer PrepareBuilder() {
                if (resultIsReadOnly) {
                  Firmer original = result;
                  result = new Firmer();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }
              
              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }
              
              protected override Firmer MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }
              
              /// <summary>
              /// Drops any rows collected so far by returning to the shared empty default instance.
              /// </summary>
              public override Builder Clear() {
                result = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }
            }
            /// <summary>
            /// Touches the file descriptor so its static setup has run before Firmer's descriptor
            /// or accessor table is read.
            /// </summary>
            static Firmer() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }
          
        }
        #endregion
        
      }
      
    }
    #endregion
    
  }
  #endregion
  
}
