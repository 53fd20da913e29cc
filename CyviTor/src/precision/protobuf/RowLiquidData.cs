// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RowLiquidData : pb::GeneratedMessage<RowLiquidData, RowLiquidData.Builder> {
    /// <summary>
    /// Top message: a repeated ProductData under field 1. Each ProductData holds repeated RowData,
    /// and each RowData holds one optional float.
    /// </summary>
    private RowLiquidData() { }
    private static readonly RowLiquidData defaultInstance = new RowLiquidData().MakeReadOnly();
    private static readonly string[] _rowLiquidDataFieldNames = new string[] { "product" };
    /// <summary>
    /// 10 is field 1 shifted left three bits plus wire type 2 (length-delimited), the encoding of
    /// an embedded message.
    /// </summary>
    private static readonly uint[] _rowLiquidDataFieldTags = new uint[] { 10 };
    public static RowLiquidData DefaultInstance {
      get { return defaultInstance; }
    }

    public override RowLiquidData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override RowLiquidData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Descriptors for these messages come from static fields of Proto.FieldMapData, not from
    /// Precision.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowLiquidData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<RowLiquidData, RowLiquidData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowLiquidData__FieldAccessorTable; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class ProductData : pb::GeneratedMessage<ProductData, ProductData.Builder> {
        /// <summary>
        /// Holds the repeated RowData entries under field 1.
        /// </summary>
        private ProductData() { }
        private static readonly ProductData defaultInstance = new ProductData().MakeReadOnly();
        private static readonly string[] _productDataFieldNames = new string[] { "row" };
        private static readonly uint[] _productDataFieldTags = new uint[] { 10 };
        public static ProductData DefaultInstance {
          get { return defaultInstance; }
        }

        public override ProductData DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override ProductData ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowLiquidData_ProductData__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<ProductData, ProductData.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowLiquidData_ProductData__FieldAccessorTable; }
        }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class RowData : pb::GeneratedMessage<RowData, RowData.Builder> {
            /// <summary>
            /// Holds one optional float under field 1. There are no required fields, so any
            /// instance is initialized.
            /// </summary>
            private RowData() { }
            private static readonly RowData defaultInstance = new RowData().MakeReadOnly();
            /// <summary>
            /// The names must stay in ordinal sorted order because MergeFrom finds them with a
            /// binary search. Each index matches the tag at the same index.
            /// </summary>
            private static readonly string[] _rowDataFieldNames = new string[] { "flow_rate_gpa" };
            /// <summary>
            /// 13 is field 1 shifted left three bits plus wire type 5 (32-bit fixed), the encoding
            /// of a float. The parser's case 13 must use the same value.
            /// </summary>
            private static readonly uint[] _rowDataFieldTags = new uint[] { 13 };
            public static RowData DefaultInstance {
              get { return defaultInstance; }
            }

            public override RowData DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override RowData ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowLiquidData_ProductData_RowData__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<RowData, RowData.Builder> InternalFieldAccessors {
              get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowLiquidData_ProductData_RowData__FieldAccessorTable; }
            }

            private bool hasFlowRateGpa;
            private float flowRateGpa_ = 0F;
            public bool HasFlowRateGpa {
              get { return hasFlowRateGpa; }
            }
            public float FlowRateGpa {
              get { return flowRateGpa_; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              // The memoized size is filled before writing. -1 means not yet computed. Once set,
              // the size is reused and never cleared, which holds only because a read-only message
              // does not change.
              CalcSerializedSize();
              string[] field_names = _rowDataFieldNames;
              // An unset rate is not written. A reader then sees HasFlowRateGpa false and
              // FlowRateGpa 0.
              if (hasFlowRateGpa) {
                output.WriteFloat(1, field_names[0], FlowRateGpa);
              }
              UnknownFields.WriteTo(output);
            }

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
              if (hasFlowRateGpa) {
                // Field 1 as a float costs a one-byte tag plus four data bytes, so 5 bytes.
                size += pb::CodedOutputStream.ComputeFloatSize(1, FlowRateGpa);
              }
              // Unknown fields read earlier are counted and written back, so they survive a
              // read-write cycle.
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            /// <summary>
            /// RowData has no lists to freeze, so becoming read-only needs no work.
            /// </summary>
            private RowData MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(RowData prototype) {
              return new Builder(prototype);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<RowData, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              /// <summary>
              /// Nothing is allocated until the first change; the shared default instance stands in
              /// until then.
              /// </summary>
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(RowData cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private RowData result;

              private RowData PrepareBuilder() {
                if (resultIsReadOnly) {
                  RowData original = result;
                  result = new RowData();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override RowData MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              /// <summary>
              /// Only the reference is reset. A message already returned by BuildPartial keeps its
              /// contents.
              /// </summary>
              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              /// <summary>
              /// A read-only result can be shared by both builders. A mutable one is copied, so the
              /// two builders never change the same message.
              /// </summary>
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData.Descriptor; }
              }

              public override RowData DefaultInstanceForType {
                get { return global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData.DefaultInstance; }
              }

              /// <summary>
              /// The current instance is handed out and marked read-only, so any later change
              /// through this builder copies it first. Calling this twice in a row returns the same
              /// instance.
              /// </summary>
              public override RowData BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is RowData) {
                  return MergeFrom((RowData) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(RowData other) {
                // Merging the default instance adds nothing. The check compares references and
                // skips the copy-on-write.
                if (other == global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData.DefaultInstance) return this;
                PrepareBuilder();
                // Only a set value is copied, so an unset rate in other never overwrites one here.
                if (other.HasFlowRateGpa) {
                  FlowRateGpa = other.FlowRateGpa;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              /// <summary>
              /// Parsing through this overload recognizes no extensions.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    // A zero tag with a name comes from name-keyed input. The name is mapped to
                    // its tag so the switch below handles it like binary input. Unknown names are
                    // kept as unknown fields.
                    int field_ordinal = global::System.Array.BinarySearch(_rowDataFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _rowDataFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    // A zero tag with no name is not a valid field, so parsing fails.
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
                      // An end-group tag ends this message inside an enclosing group. Unknown
                      // fields gathered so far are stored first, or they would be lost on return.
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
                    case 13: {
                      // ReadFloat's result sets the has-flag. This way a read value of 0 is still
                      // marked present and is written back out.
                      result.hasFlowRateGpa = input.ReadFloat(ref result.flowRateGpa_);
                      break;
                    }
                  }
                }

                // Unknown fields are collected in a separate builder and stored once at the end of
                // the input.
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public float FlowRateGpa {
                get { return result.FlowRateGpa; }
                set { SetFlowRateGpa(value); }
              }
              public Builder SetFlowRateGpa(float value) {
                PrepareBuilder();
                result.hasFlowRateGpa = true;
                result.flowRateGpa_ = value;
                return this;
              }
            }
            /// <summary>
            /// Reading FieldMapData.Descriptor forces that type's initializer to run. This ensures
            /// the descriptor and accessor-table fields used above are set before first use.
            /// </summary>
            static RowData() {
              object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
            }
          }

        }
        #endregion

        /// <summary>
        /// The list stays mutable only while a builder owns this instance. MakeReadOnly freezes it.
        /// </summary>
        private pbc::PopsicleList<global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData> row_ = new pbc::PopsicleList<global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData>();
        public scg::IList<global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData> RowList {
          get { return row_; }
        }
        public int RowCount {
          get { return row_.Count; }
        }
        public global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData GetRow(int index) {
          return row_[index];
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _productDataFieldNames;
          // An empty list writes nothing, and reading that back gives an empty list again.
          if (row_.Count > 0) {
            output.WriteMessageArray(1, field_names[0], row_);
          }
          UnknownFields.WriteTo(output);
        }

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
          foreach (global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData element in RowList) {
            // Each row costs a tag byte, a length prefix and its own size. A row with a rate set
            // is 1 + 1 + 5 = 7 bytes; an empty row is 2.
            size += pb::CodedOutputStream.ComputeMessageSize(1, element);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        private ProductData MakeReadOnly() {
          // The list is frozen so a built message and anything still sharing it cannot have rows
          // added or removed.
          row_.MakeReadOnly();
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(ProductData prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<ProductData, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(ProductData cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private ProductData result;

          private ProductData PrepareBuilder() {
            if (resultIsReadOnly) {
              ProductData original = result;
              result = new ProductData();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override ProductData MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.protobuf.RowLiquidData.Types.ProductData.Descriptor; }
          }

          public override ProductData DefaultInstanceForType {
            get { return global::precision.protobuf.RowLiquidData.Types.ProductData.DefaultInstance; }
          }

          public override ProductData BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is ProductData) {
              return MergeFrom((ProductData) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(ProductData other) {
            if (other == global::precision.protobuf.RowLiquidData.Types.ProductData.DefaultInstance) return this;
            PrepareBuilder();
            if (other.row_.Count != 0) {
              // Repeated fields are concatenated: other's rows are appended after the existing
              // ones, not replacing them.
              result.row_.Add(other.row_);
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
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_productDataFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _productDataFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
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
                case 10: {
                  // Rows parsed from input are appended to result.row_. The default RowData serves
                  // as the prototype for each element.
                  input.ReadMessageArray(tag, field_name, result.row_, global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData.DefaultInstance, extensionRegistry);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

        }
        static ProductData() {
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
      }

    }
    #endregion

    private pbc::PopsicleList<global::precision.protobuf.RowLiquidData.Types.ProductData> product_ = new pbc::PopsicleList<global::precision.protobuf.RowLiquidData.Types.ProductData>();
    public scg::IList<global::precision.protobuf.RowLiquidData.Types.ProductData> ProductList {
      get { return product_; }
    }
    public int ProductCount {
      get { return product_.Count; }
    }
    public global::precision.protobuf.RowLiquidData.Types.ProductData GetProduct(int index) {
      return product_[index];
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _rowLiquidDataFieldNames;
      if (product_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], product_);
      }
      UnknownFields.WriteTo(output);
    }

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
      foreach (global::precision.protobuf.RowLiquidData.Types.ProductData element in ProductList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private RowLiquidData MakeReadOnly() {
      product_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RowLiquidData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RowLiquidData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RowLiquidData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private RowLiquidData result;

      /// <summary>
      /// Copy-on-write. The builder starts on a shared read-only instance (the default or a
      /// prototype). The first change copies it into a new message, so the shared instance is never
      /// altered.
      /// </summary>
      private RowLiquidData PrepareBuilder() {
        if (resultIsReadOnly) {
          RowLiquidData original = result;
          result = new RowLiquidData();
          // The read-only flag is cleared before merging because MergeFrom calls PrepareBuilder
          // again. If the flag were still set, that call would copy once more and recurse without
          // end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override RowLiquidData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.RowLiquidData.Descriptor; }
      }

      public override RowLiquidData DefaultInstanceForType {
        get { return global::precision.protobuf.RowLiquidData.DefaultInstance; }
      }

      public override RowLiquidData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is RowLiquidData) {
          return MergeFrom((RowLiquidData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(RowLiquidData other) {
        if (other == global::precision.protobuf.RowLiquidData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.product_.Count != 0) {
          result.product_.Add(other.product_);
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_rowLiquidDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _rowLiquidDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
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
            case 10: {
              input.ReadMessageArray(tag, field_name, result.product_, global::precision.protobuf.RowLiquidData.Types.ProductData.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

    }
    static RowLiquidData() {
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }

  #endregion

}
