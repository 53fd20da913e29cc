/*
 * Defines an immutable protocol buffer message holding seventeen optional byte-string fields, each
 * with its own presence flag, plus a nested Builder that is the only way to populate one. Parsing
 * goes through Builder.MergeFrom, which reads wire tags from a coded stream and stores each
 * payload into the builder's working instance. Building then freezes that instance so later
 * builder edits never touch it. Serialization walks the fields in field-number order, and the byte
 * size is computed once and cached.
 */
using pb = Google.ProtocolBuffers;
using pbd = Google.ProtocolBuffers.Descriptors;

namespace precision.protobuf
{
	/// <summary>
	/// Every field is an optional bytes value, so the message is always initialized. Instances are
	/// handed out only through DefaultInstance, ParseFrom or a Builder, since the constructor is
	/// private.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public sealed class HarvestDiagnosticData : pb::GeneratedMessage<HarvestDiagnosticData, HarvestDiagnosticData.Builder>
	{
		/// <summary>
		/// Shared empty message with every presence flag false; builders start from it and
		/// MergeFrom treats it as having nothing to copy.
		/// </summary>
		private static readonly HarvestDiagnosticData defaultInstance;
		/// <summary>
		/// Wire names kept in ordinal-sorted order so that Array.BinarySearch in Builder.MergeFrom
		/// can look a name up; the indexes used in WriteTo refer to this sorted order, not to field
		/// numbers.
		/// </summary>
		private static readonly string[] _harvestDiagnosticDataFieldNames;
		/// <summary>
		/// Wire tags parallel to the names array, index for index, each being field number times 8
		/// plus wire type 2 (length-delimited); for accel at index 0, field 6 gives 6*8+2 = 50.
		/// </summary>
		private static readonly uint[] _harvestDiagnosticDataFieldTags;

		/// <summary>
		/// Each field pairs a public field-number constant with a private presence flag; the flag,
		/// not the value, decides whether the field is written, so a field set to an empty byte
		/// string still counts as present.
		/// </summary>
		public const int PaddleAFieldNumber = 1;
		private bool hasPaddleA;
		public const int PaddleBFieldNumber = 2;
		private bool hasPaddleB;
		public const int PaddleSignal1FieldNumber = 3;
		private bool hasPaddleSignal1;
		public const int PaddleSignal2FieldNumber = 4;
		private bool hasPaddleSignal2;
		public const int PaddleSignal3FieldNumber = 5;
		private bool hasPaddleSignal3;
		public const int AccelFieldNumber = 6;
		private bool hasAccel;
		public const int GyroFieldNumber = 7;
		private bool hasGyro;
		public const int FlowCalcsFieldNumber = 8;
		private bool hasFlowCalcs;
		public const int CombineStatsFieldNumber = 9;
		private bool hasCombineStats;
		public const int CombineSpeedFieldNumber = 10;
		private bool hasCombineSpeed;
		public const int MoistureFieldNumber = 11;
		private bool hasMoisture;
		public const int OemFlowFieldNumber = 12;
		private bool hasOemFlow;
		public const int CounterFieldNumber = 13;
		private bool hasCounter;
		public const int YmbSecondaryDiagFieldNumber = 14;
		private bool hasYmbSecondaryDiag;
		public const int GrainLossFieldNumber = 15;
		private bool hasGrainLoss;
		public const int YsmParametersFieldNumber = 16;
		private bool hasYsmParameters;
		public const int YsmStatusFieldNumber = 17;
		private bool hasYsmStatus;

		/// <summary>
		/// Absent fields read as ByteString.Empty rather than null, so getters never return null;
		/// the Builder's setters reject null as well.
		/// </summary>
		private pb::ByteString paddleA_ = pb::ByteString.Empty;
		private pb::ByteString paddleB_ = pb::ByteString.Empty;
		private pb::ByteString paddleSignal1_ = pb::ByteString.Empty;
		private pb::ByteString paddleSignal2_ = pb::ByteString.Empty;
		private pb::ByteString paddleSignal3_ = pb::ByteString.Empty;
		private pb::ByteString accel_ = pb::ByteString.Empty;
		private pb::ByteString gyro_ = pb::ByteString.Empty;
		private pb::ByteString flowCalcs_ = pb::ByteString.Empty;
		private pb::ByteString combineStats_ = pb::ByteString.Empty;
		private pb::ByteString combineSpeed_ = pb::ByteString.Empty;
		private pb::ByteString moisture_ = pb::ByteString.Empty;
		private pb::ByteString oemFlow_ = pb::ByteString.Empty;
		private pb::ByteString counter_ = pb::ByteString.Empty;
		private pb::ByteString ymbSecondaryDiag_ = pb::ByteString.Empty;
		private pb::ByteString grainLoss_ = pb::ByteString.Empty;
		private pb::ByteString ysmParameters_ = pb::ByteString.Empty;
		private pb::ByteString ysmStatus_ = pb::ByteString.Empty;

		/// <summary>
		/// Cached serialized size; -1 means not yet computed. It stays valid because a message is
		/// only mutated by its builder before being frozen.
		/// </summary>
		private int memoizedSerializedSize = -1;

		/// <summary>
		/// Private so that outside code cannot create a mutable instance; only the static
		/// constructor and Builder.PrepareBuilder call it.
		/// </summary>
		private HarvestDiagnosticData()
		{
		}

		/// <summary>
		/// Same instance on every call, created in the static constructor.
		/// </summary>
		public static HarvestDiagnosticData DefaultInstance
		{
			get { return defaultInstance; }
		}

		public override HarvestDiagnosticData DefaultInstanceForType
		{
			get { return DefaultInstance; }
		}

		protected override HarvestDiagnosticData ThisMessage
		{
			get { return this; }
		}

		/// <summary>
		/// Descriptor and accessor table come from the Harvestdata class, which the static
		/// constructor forces to initialize first.
		/// </summary>
		public static pbd::MessageDescriptor Descriptor
		{
			get { return Harvestdata.internal__static_precision_protobuf_HarvestDiagnosticData__Descriptor; }
		}

		protected override pb::FieldAccess.FieldAccessorTable<HarvestDiagnosticData, HarvestDiagnosticData.Builder> InternalFieldAccessors
		{
			get { return Harvestdata.internal__static_precision_protobuf_HarvestDiagnosticData__FieldAccessorTable; }
		}

		/// <summary>
		/// True only if the field was set through the builder or read from input, even when its
		/// value is empty.
		/// </summary>
		public bool HasPaddleA
		{
			get { return hasPaddleA; }
		}

		/// <summary>
		/// Returns ByteString.Empty when HasPaddleA is false, so callers that need to tell "absent"
		/// from "empty" must check HasPaddleA.
		/// </summary>
		public pb::ByteString PaddleA
		{
			get { return paddleA_; }
		}

		public bool HasPaddleB
		{
			get { return hasPaddleB; }
		}

		public pb::ByteString PaddleB
		{
			get { return paddleB_; }
		}

		public bool HasPaddleSignal1
		{
			get { return hasPaddleSignal1; }
		}

		public pb::ByteString PaddleSignal1
		{
			get { return paddleSignal1_; }
		}

		public bool HasPaddleSignal2
		{
			get { return hasPaddleSignal2; }
		}

		public pb::ByteString PaddleSignal2
		{
			get { return paddleSignal2_; }
		}

		public bool HasPaddleSignal3
		{
			get { return hasPaddleSignal3; }
		}

		public pb::ByteString PaddleSignal3
		{
			get { return paddleSignal3_; }
		}

		public bool HasAccel
		{
			get { return hasAccel; }
		}

		public pb::ByteString Accel
		{
			get { return accel_; }
		}

		public bool HasGyro
		{
			get { return hasGyro; }
		}

		public pb::ByteString Gyro
		{
			get { return gyro_; }
		}

		public bool HasFlowCalcs
		{
			get { return hasFlowCalcs; }
		}

		public pb::ByteString FlowCalcs
		{
			get { return flowCalcs_; }
		}

		public bool HasCombineStats
		{
			get { return hasCombineStats; }
		}

		public pb::ByteString CombineStats
		{
			get { return combineStats_; }
		}

		public bool HasCombineSpeed
		{
			get { return hasCombineSpeed; }
		}

		public pb::ByteString CombineSpeed
		{
			get { return combineSpeed_; }
		}

		public bool HasMoisture
		{
			get { return hasMoisture; }
		}

		public pb::ByteString Moisture
		{
			get { return moisture_; }
		}

		public bool HasOemFlow
		{
			get { return hasOemFlow; }
		}

		public pb::ByteString OemFlow
		{
			get { return oemFlow_; }
		}

		public bool HasCounter
		{
			get { return hasCounter; }
		}

		public pb::ByteString Counter
		{
			get { return counter_; }
		}

		public bool HasYmbSecondaryDiag
		{
			get { return hasYmbSecondaryDiag; }
		}

		public pb::ByteString YmbSecondaryDiag
		{
			get { return ymbSecondaryDiag_; }
		}

		public bool HasGrainLoss
		{
			get { return hasGrainLoss; }
		}

		public pb::ByteString GrainLoss
		{
			get { return grainLoss_; }
		}

		public bool HasYsmParameters
		{
			get { return hasYsmParameters; }
		}

		public pb::ByteString YsmParameters
		{
			get { return ysmParameters_; }
		}

		public bool HasYsmStatus
		{
			get { return hasYsmStatus; }
		}

		public pb::ByteString YsmStatus
		{
			get { return ysmStatus_; }
		}

		/// <summary>
		/// No field is required, so there is nothing to validate and this is constant.
		/// </summary>
		public override bool IsInitialized
		{
			get { return true; }
		}

		/// <summary>
		/// Writes present fields in ascending field-number order, then any preserved unknown
		/// fields.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output)
		{
			// Fills memoizedSerializedSize before writing begins; the return value is not used
			// here.
			CalcSerializedSize();
			// Name indexes follow the sorted names array: field 1, paddle_a, sits at index 9,
			// while field 6, accel, sits at index 0.
			string[] field_names = _harvestDiagnosticDataFieldNames;
			if (hasPaddleA)
				output.WriteBytes(1, field_names[9], PaddleA);
			if (hasPaddleB)
				output.WriteBytes(2, field_names[10], PaddleB);
			if (hasPaddleSignal1)
				output.WriteBytes(3, field_names[11], PaddleSignal1);
			if (hasPaddleSignal2)
				output.WriteBytes(4, field_names[12], PaddleSignal2);
			if (hasPaddleSignal3)
				output.WriteBytes(5, field_names[13], PaddleSignal3);
			if (hasAccel)
				output.WriteBytes(6, field_names[0], Accel);
			if (hasGyro)
				output.WriteBytes(7, field_names[6], Gyro);
			if (hasFlowCalcs)
				output.WriteBytes(8, field_names[4], FlowCalcs);
			if (hasCombineStats)
				output.WriteBytes(9, field_names[2], CombineStats);
			if (hasCombineSpeed)
				output.WriteBytes(10, field_names[1], CombineSpeed);
			if (hasMoisture)
				output.WriteBytes(11, field_names[7], Moisture);
			if (hasOemFlow)
				output.WriteBytes(12, field_names[8], OemFlow);
			if (hasCounter)
				output.WriteBytes(13, field_names[3], Counter);
			if (hasYmbSecondaryDiag)
				output.WriteBytes(14, field_names[14], YmbSecondaryDiag);
			if (hasGrainLoss)
				output.WriteBytes(15, field_names[5], GrainLoss);
			if (hasYsmParameters)
				output.WriteBytes(16, field_names[15], YsmParameters);
			if (hasYsmStatus)
				output.WriteBytes(17, field_names[16], YsmStatus);
			// Unknown fields kept from parsing are re-emitted after the known ones, so data from a
			// newer schema survives a parse-and-write round trip.
			UnknownFields.WriteTo(output);
		}

		/// <summary>
		/// Returns the cached value when present; otherwise computes it, and CalcSerializedSize
		/// stores it for later calls.
		/// </summary>
		public override int SerializedSize
		{
			get
			{
				int size = memoizedSerializedSize;
				if (size != -1)
					return size;
				return CalcSerializedSize();
			}
		}

		/// <summary>
		/// Sums, for each present field, the tag, the length prefix and the payload; absent fields
		/// add nothing.
		/// </summary>
		private int CalcSerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1)
				return size;

			size = 0;
			// Example: PaddleA set to an empty byte string costs one tag byte plus one length byte
			// of 0, so it adds 2 even though it holds no data.
			if (hasPaddleA)
				size += pb::CodedOutputStream.ComputeBytesSize(1, PaddleA);
			if (hasPaddleB)
				size += pb::CodedOutputStream.ComputeBytesSize(2, PaddleB);
			if (hasPaddleSignal1)
				size += pb::CodedOutputStream.ComputeBytesSize(3, PaddleSignal1);
			if (hasPaddleSignal2)
				size += pb::CodedOutputStream.ComputeBytesSize(4, PaddleSignal2);
			if (hasPaddleSignal3)
				size += pb::CodedOutputStream.ComputeBytesSize(5, PaddleSignal3);
			if (hasAccel)
				size += pb::CodedOutputStream.ComputeBytesSize(6, Accel);
			if (hasGyro)
				size += pb::CodedOutputStream.ComputeBytesSize(7, Gyro);
			if (hasFlowCalcs)
				size += pb::CodedOutputStream.ComputeBytesSize(8, FlowCalcs);
			if (hasCombineStats)
				size += pb::CodedOutputStream.ComputeBytesSize(9, CombineStats);
			if (hasCombineSpeed)
				size += pb::CodedOutputStream.ComputeBytesSize(10, CombineSpeed);
			if (hasMoisture)
				size += pb::CodedOutputStream.ComputeBytesSize(11, Moisture);
			if (hasOemFlow)
				size += pb::CodedOutputStream.ComputeBytesSize(12, OemFlow);
			if (hasCounter)
				size += pb::CodedOutputStream.ComputeBytesSize(13, Counter);
			if (hasYmbSecondaryDiag)
				size += pb::CodedOutputStream.ComputeBytesSize(14, YmbSecondaryDiag);
			if (hasGrainLoss)
				size += pb::CodedOutputStream.ComputeBytesSize(15, GrainLoss);
			// Field numbers 16 and above need a two-byte tag (tag 130 does not fit in 7 bits), so
			// a 3-byte YsmParameters value adds 2 + 1 + 3 = 6.
			if (hasYsmParameters)
				size += pb::CodedOutputStream.ComputeBytesSize(16, YsmParameters);
			if (hasYsmStatus)
				size += pb::CodedOutputStream.ComputeBytesSize(17, YsmStatus);
			// Unknown fields are counted as well, matching what WriteTo emits after the known
			// fields.
			size += UnknownFields.SerializedSize;
			// Caching is done last so that a partially computed sum is never stored.
			memoizedSerializedSize = size;
			return size;
		}

		/// <summary>
		/// Every ParseFrom overload follows the same path: a fresh builder, a merge of the input
		/// into it, then BuildParsed to freeze the result.
		/// </summary>
		public static HarvestDiagnosticData ParseFrom(pb::ByteString data)
		{
			return CreateBuilder().MergeFrom(data).BuildParsed();
		}

		public static HarvestDiagnosticData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
		}

		public static HarvestDiagnosticData ParseFrom(byte[] data)
		{
			return CreateBuilder().MergeFrom(data).BuildParsed();
		}

		public static HarvestDiagnosticData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
		}

		public static HarvestDiagnosticData ParseFrom(System.IO.Stream input)
		{
			return CreateBuilder().MergeFrom(input).BuildParsed();
		}

		public static HarvestDiagnosticData ParseFrom(System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
		}

		/// <summary>
		/// The delimited variants read a length prefix first and consume only that many bytes, so
		/// several messages can be read one after another from one stream.
		/// </summary>
		public static HarvestDiagnosticData ParseDelimitedFrom(System.IO.Stream input)
		{
			return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
		}

		public static HarvestDiagnosticData ParseDelimitedFrom(System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
		}

		public static HarvestDiagnosticData ParseFrom(pb::ICodedInputStream input)
		{
			return CreateBuilder().MergeFrom(input).BuildParsed();
		}

		public static HarvestDiagnosticData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
		}

		/// <summary>
		/// Returns the same instance; immutability is enforced by the builder's resultIsReadOnly
		/// flag rather than by any change to the message itself.
		/// </summary>
		private HarvestDiagnosticData MakeReadOnly()
		{
			return this;
		}

		public static Builder CreateBuilder()
		{
			return new Builder();
		}

		/// <summary>
		/// The new builder shares this instance until its first edit, when PrepareBuilder copies
		/// it, so editing the builder never changes this message.
		/// </summary>
		public override Builder ToBuilder()
		{
			return CreateBuilder(this);
		}

		public override Builder CreateBuilderForType()
		{
			return new Builder();
		}

		public static Builder CreateBuilder(HarvestDiagnosticData prototype)
		{
			return new Builder(prototype);
		}

		/// <summary>
		/// Runs once per type: creates the shared default instance and the lookup arrays used by
		/// parsing and writing.
		/// </summary>
		static HarvestDiagnosticData()
		{
			defaultInstance = new HarvestDiagnosticData().MakeReadOnly();
			// The order must stay sorted under ordinal comparison for the binary search in
			// MergeFrom; adding a name means inserting it in sorted position and putting its tag
			// at the same index below.
			_harvestDiagnosticDataFieldNames = new string[] { "accel", "combine_speed", "combine_stats", "counter", "flow_calcs", "grain_loss", "gyro", "moisture", "oem_flow", "paddle_a", "paddle_b", "paddle_signal_1", "paddle_signal_2", "paddle_signal_3", "ymb_secondary_diag", "ysm_parameters", "ysm_status" };
			// The position of each tag must match its name above; for example, index 9 pairs
			// paddle_a with 1*8+2 = 10.
			_harvestDiagnosticDataFieldTags = new uint[] { 50, 82, 74, 106, 66, 122, 58, 90, 98, 10, 18, 26, 34, 42, 114, 130, 138 };
			// Reading Harvestdata.Descriptor triggers that class's static initialization, so the
			// descriptor and accessor table exist before they are used; the comparison result is
			// discarded.
			object.ReferenceEquals(Harvestdata.Descriptor, null);
		}

		/// <summary>
		/// Copy-on-write builder: it shares a frozen message until the first change, then edits its
		/// own private copy until Build freezes it again.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public sealed class Builder : pb::GeneratedBuilder<HarvestDiagnosticData, Builder>
		{
			/// <summary>
			/// True while result may be shared with other holders, such as the default instance, a
			/// prototype or an already built message, and so must not be written to.
			/// </summary>
			private bool resultIsReadOnly;
			/// <summary>
			/// The message being built; setters and parsing write straight into its private fields
			/// once PrepareBuilder has made it private.
			/// </summary>
			private HarvestDiagnosticData result;

			protected override Builder ThisBuilder
			{
				get { return this; }
			}

			/// <summary>
			/// Starts by sharing the default instance, so no allocation happens until a field is
			/// actually set.
			/// </summary>
			public Builder()
			{
				result = DefaultInstance;
				resultIsReadOnly = true;
			}

			/// <summary>
			/// Shares cloneFrom instead of copying it; the copy is deferred to the first mutating
			/// call.
			/// </summary>
			internal Builder(HarvestDiagnosticData cloneFrom)
			{
				result = cloneFrom;
				resultIsReadOnly = true;
			}

			/// <summary>
			/// Every mutating method calls this first. If result is shared, it allocates a fresh
			/// message, clears the flag and copies the old fields into the new one.
			/// </summary>
			private HarvestDiagnosticData PrepareBuilder()
			{
				if (resultIsReadOnly)
				{
					HarvestDiagnosticData original = result;
					result = new HarvestDiagnosticData();
					resultIsReadOnly = false;
					// The flag is cleared before this merge, so the setters the merge calls do not
					// re-enter the copy step; merging the default instance returns immediately.
					MergeFrom(original);
				}
				return result;
			}

			public override bool IsInitialized
			{
				get { return result.IsInitialized; }
			}

			/// <summary>
			/// Getting the message being built for modification forces the private copy, so the
			/// base class never writes into a shared instance.
			/// </summary>
			protected override HarvestDiagnosticData MessageBeingBuilt
			{
				get { return PrepareBuilder(); }
			}

			/// <summary>
			/// Goes back to sharing the default instance instead of clearing fields one by one; the
			/// previous result is left untouched.
			/// </summary>
			public override Builder Clear()
			{
				result = DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}

			/// <summary>
			/// A read-only result can be shared by both builders; a private one must be copied, or
			/// the two builders would edit the same message.
			/// </summary>
			public override Builder Clone()
			{
				if (resultIsReadOnly)
					return new Builder(result);
				return new Builder().MergeFrom(result);
			}

			public override pbd::MessageDescriptor DescriptorForType
			{
				get { return HarvestDiagnosticData.Descriptor; }
			}

			public override HarvestDiagnosticData DefaultInstanceForType
			{
				get { return HarvestDiagnosticData.DefaultInstance; }
			}

			/// <summary>
			/// Freezes the current result and hands it out; the next edit on this builder makes a
			/// fresh copy, so the returned message never changes afterward.
			/// </summary>
			public override HarvestDiagnosticData BuildPartial()
			{
				if (resultIsReadOnly)
					return result;
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}

			/// <summary>
			/// Messages of this exact type use the typed field-by-field merge; any other message
			/// goes to the base class's generic merge.
			/// </summary>
			public override Builder MergeFrom(pb::IMessage other)
			{
				if (other is HarvestDiagnosticData)
					return MergeFrom((HarvestDiagnosticData)other);
				base.MergeFrom(other);
				return this;
			}

			/// <summary>
			/// Copies only the fields present in other, overwriting values already here; fields
			/// absent in other keep their current values.
			/// </summary>
			public override Builder MergeFrom(HarvestDiagnosticData other)
			{
				// Skips the default instance, which has nothing to contribute, and so avoids
				// forcing a private copy for no reason.
				if (other == HarvestDiagnosticData.DefaultInstance)
					return this;
				PrepareBuilder();
				if (other.HasPaddleA)
					PaddleA = other.PaddleA;
				if (other.HasPaddleB)
					PaddleB = other.PaddleB;
				if (other.HasPaddleSignal1)
					PaddleSignal1 = other.PaddleSignal1;
				if (other.HasPaddleSignal2)
					PaddleSignal2 = other.PaddleSignal2;
				if (other.HasPaddleSignal3)
					PaddleSignal3 = other.PaddleSignal3;
				if (other.HasAccel)
					Accel = other.Accel;
				if (other.HasGyro)
					Gyro = other.Gyro;
				if (other.HasFlowCalcs)
					FlowCalcs = other.FlowCalcs;
				if (other.HasCombineStats)
					CombineStats = other.CombineStats;
				if (other.HasCombineSpeed)
					CombineSpeed = other.CombineSpeed;
				if (other.HasMoisture)
					Moisture = other.Moisture;
				if (other.HasOemFlow)
					OemFlow = other.OemFlow;
				if (other.HasCounter)
					Counter = other.Counter;
				if (other.HasYmbSecondaryDiag)
					YmbSecondaryDiag = other.YmbSecondaryDiag;
				if (other.HasGrainLoss)
					GrainLoss = other.GrainLoss;
				if (other.HasYsmParameters)
					YsmParameters = other.YsmParameters;
				if (other.HasYsmStatus)
					YsmStatus = other.YsmStatus;
				// Unknown fields from other are combined with this builder's own rather than
				// replacing them.
				this.MergeUnknownFields(other.UnknownFields);
				return this;
			}

			public override Builder MergeFrom(pb::ICodedInputStream input)
			{
				return MergeFrom(input, pb::ExtensionRegistry.Empty);
			}

			/// <summary>
			/// Reads tags until the input ends or an end-group tag appears. Known tags overwrite
			/// their field, so if a field repeats, the last value wins; anything else is kept as an
			/// unknown field.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
			{
				PrepareBuilder();
				// Created lazily from the current unknown fields, so parsing input with no unknown
				// tags allocates nothing extra.
				pb::UnknownFieldSet.Builder unknownFields = null;
				uint tag;
				string field_name;
				while (input.ReadTag(out tag, out field_name))
				{
					// A zero tag with a name comes from readers that report fields by name instead
					// of by number; the name is turned into its binary tag by lookup.
					if (tag == 0 && field_name != null)
					{
						// BinarySearch returns a negative value when the name is absent, and that
						// case sends the field to the unknown set under its name.
						int field_ordinal = System.Array.BinarySearch(_harvestDiagnosticDataFieldNames, field_name, System.StringComparer.Ordinal);
						if (field_ordinal >= 0)
						{
							tag = _harvestDiagnosticDataFieldTags[field_ordinal];
						}
						else
						{
							// The unknown field is recorded by name, and continue skips the tag
							// switch, which would otherwise throw on tag 0.
							if (unknownFields == null)
								unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							continue;
						}
					}
					switch (tag)
					{
						// A zero tag without a name is not a valid field key.
						case 0:
							throw pb::InvalidProtocolBufferException.InvalidTag();
						default:
							// An end-group tag ends this message inside an enclosing group;
							// unknown fields gathered so far are saved before returning early.
							if (pb::WireFormat.IsEndGroupTag(tag))
							{
								if (unknownFields != null)
									this.UnknownFields = unknownFields.Build();
								return this;
							}
							if (unknownFields == null)
								unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							break;
						// Each case tag is the field number times 8 plus 2; ReadBytes stores the
						// payload by reference into the result's field, and its return value
						// becomes the presence flag.
						case 10:
							result.hasPaddleA = input.ReadBytes(ref result.paddleA_);
							break;
						case 18:
							result.hasPaddleB = input.ReadBytes(ref result.paddleB_);
							break;
						case 26:
							result.hasPaddleSignal1 = input.ReadBytes(ref result.paddleSignal1_);
							break;
						case 34:
							result.hasPaddleSignal2 = input.ReadBytes(ref result.paddleSignal2_);
							break;
						case 42:
							result.hasPaddleSignal3 = input.ReadBytes(ref result.paddleSignal3_);
							break;
						case 50:
							result.hasAccel = input.ReadBytes(ref result.accel_);
							break;
						case 58:
							result.hasGyro = input.ReadBytes(ref result.gyro_);
							break;
						case 66:
							result.hasFlowCalcs = input.ReadBytes(ref result.flowCalcs_);
							break;
						case 74:
							result.hasCombineStats = input.ReadBytes(ref result.combineStats_);
							break;
						case 82:
							result.hasCombineSpeed = input.ReadBytes(ref result.combineSpeed_);
							break;
						case 90:
							result.hasMoisture = input.ReadBytes(ref result.moisture_);
							break;
						case 98:
							result.hasOemFlow = input.ReadBytes(ref result.oemFlow_);
							break;
						case 106:
							result.hasCounter = input.ReadBytes(ref result.counter_);
							break;
						case 114:
							result.hasYmbSecondaryDiag = input.ReadBytes(ref result.ymbSecondaryDiag_);
							break;
						case 122:
							result.hasGrainLoss = input.ReadBytes(ref result.grainLoss_);
							break;
						case 130:
							result.hasYsmParameters = input.ReadBytes(ref result.ysmParameters_);
							break;
						case 138:
							result.hasYsmStatus = input.ReadBytes(ref result.ysmStatus_);
							break;
					}
				}
				// Stores the unknown fields gathered during the read, if any, once the input is
				// exhausted.
				if (unknownFields != null)
					this.UnknownFields = unknownFields.Build();
				return this;
			}

			/// <summary>
			/// Reads straight from result, so it reports the state of the message being built even
			/// while it is still shared.
			/// </summary>
			public bool HasPaddleA
			{
				get { return result.hasPaddleA; }
			}

			public pb::ByteString PaddleA
			{
				get { return result.PaddleA; }
				set { SetPaddleA(value); }
			}

			/// <summary>
			/// The same set pattern is used for every field: reject null, make result private, then
			/// mark the field present and store the value.
			/// </summary>
			public Builder SetPaddleA(pb::ByteString value)
			{
				// Null is refused; to remove a value, use ClearPaddleA, which resets the field to
				// empty and absent.
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasPaddleA = true;
				result.paddleA_ = value;
				return this;
			}

			/// <summary>
			/// Resets both the flag and the value, so the field is no longer serialized and the
			/// getter returns ByteString.Empty again.
			/// </summary>
			public Builder ClearPaddleA()
			{
				PrepareBuilder();
				result.hasPaddleA = false;
				result.paddleA_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasPaddleB
			{
				get { return result.hasPaddleB; }
			}

			public pb::ByteString PaddleB
			{
				get { return result.PaddleB; }
				set { SetPaddleB(value); }
			}

			public Builder SetPaddleB(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasPaddleB = true;
				result.paddleB_ = value;
				return this;
			}

			public Builder ClearPaddleB()
			{
				PrepareBuilder();
				result.hasPaddleB = false;
				result.paddleB_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasPaddleSignal1
			{
				get { return result.hasPaddleSignal1; }
			}

			public pb::ByteString PaddleSignal1
			{
				get { return result.PaddleSignal1; }
				set { SetPaddleSignal1(value); }
			}

			public Builder SetPaddleSignal1(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasPaddleSignal1 = true;
				result.paddleSignal1_ = value;
				return this;
			}

			public Builder ClearPaddleSignal1()
			{
				PrepareBuilder();
				result.hasPaddleSignal1 = false;
				result.paddleSignal1_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasPaddleSignal2
			{
				get { return result.hasPaddleSignal2; }
			}

			public pb::ByteString PaddleSignal2
			{
				get { return result.PaddleSignal2; }
				set { SetPaddleSignal2(value); }
			}

			public Builder SetPaddleSignal2(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasPaddleSignal2 = true;
				result.paddleSignal2_ = value;
				return this;
			}

			public Builder ClearPaddleSignal2()
			{
				PrepareBuilder();
				result.hasPaddleSignal2 = false;
				result.paddleSignal2_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasPaddleSignal3
			{
				get { return result.hasPaddleSignal3; }
			}

			public pb::ByteString PaddleSignal3
			{
				get { return result.PaddleSignal3; }
				set { SetPaddleSignal3(value); }
			}

			public Builder SetPaddleSignal3(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasPaddleSignal3 = true;
				result.paddleSignal3_ = value;
				return this;
			}

			public Builder ClearPaddleSignal3()
			{
				PrepareBuilder();
				result.hasPaddleSignal3 = false;
				result.paddleSignal3_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasAccel
			{
				get { return result.hasAccel; }
			}

			/// <summary>
			/// Reading through the property never forces a copy; only the setter, through SetAccel,
			/// calls PrepareBuilder.
			/// </summary>
			public pb::ByteString Accel
			{
				get { return result.Accel; }
				set { SetAccel(value); }
			}

			public Builder SetAccel(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasAccel = true;
				result.accel_ = value;
				return this;
			}

			public Builder ClearAccel()
			{
				PrepareBuilder();
				result.hasAccel = false;
				result.accel_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasGyro
			{
				get { return result.hasGyro; }
			}

			public pb::ByteString Gyro
			{
				get { return result.Gyro; }
				set { SetGyro(value); }
			}

			public Builder SetGyro(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasGyro = true;
				result.gyro_ = value;
				return this;
			}

			public Builder ClearGyro()
			{
				PrepareBuilder();
				result.hasGyro = false;
				result.gyro_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasFlowCalcs
			{
				get { return result.hasFlowCalcs; }
			}

			public pb::ByteString FlowCalcs
			{
				get { return result.FlowCalcs; }
				set { SetFlowCalcs(value); }
			}

			public Builder SetFlowCalcs(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasFlowCalcs = true;
				result.flowCalcs_ = value;
				return this;
			}

			public Builder ClearFlowCalcs()
			{
				PrepareBuilder();
				result.hasFlowCalcs = false;
				result.flowCalcs_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasCombineStats
			{
				get { return result.hasCombineStats; }
			}

			public pb::ByteString CombineStats
			{
				get { return result.CombineStats; }
				set { SetCombineStats(value); }
			}

			public Builder SetCombineStats(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasCombineStats = true;
				result.combineStats_ = value;
				return this;
			}

			public Builder ClearCombineStats()
			{
				PrepareBuilder();
				result.hasCombineStats = false;
				result.combineStats_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasCombineSpeed
			{
				get { return result.hasCombineSpeed; }
			}

			public pb::ByteString CombineSpeed
			{
				get { return result.CombineSpeed; }
				set { SetCombineSpeed(value); }
			}

			public Builder SetCombineSpeed(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasCombineSpeed = true;
				result.combineSpeed_ = value;
				return this;
			}

			public Builder ClearCombineSpeed()
			{
				PrepareBuilder();
				result.hasCombineSpeed = false;
				result.combineSpeed_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasMoisture
			{
				get { return result.hasMoisture; }
			}

			public pb::ByteString Moisture
			{
				get { return result.Moisture; }
				set { SetMoisture(value); }
			}

			public Builder SetMoisture(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasMoisture = true;
				result.moisture_ = value;
				return this;
			}

			public Builder ClearMoisture()
			{
				PrepareBuilder();
				result.hasMoisture = false;
				result.moisture_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasOemFlow
			{
				get { return result.hasOemFlow; }
			}

			public pb::ByteString OemFlow
			{
				get { return result.OemFlow; }
				set { SetOemFlow(value); }
			}

			public Builder SetOemFlow(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasOemFlow = true;
				result.oemFlow_ = value;
				return this;
			}

			public Builder ClearOemFlow()
			{
				PrepareBuilder();
				result.hasOemFlow = false;
				result.oemFlow_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasCounter
			{
				get { return result.hasCounter; }
			}

			public pb::ByteString Counter
			{
				get { return result.Counter; }
				set { SetCounter(value); }
			}

			public Builder SetCounter(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasCounter = true;
				result.counter_ = value;
				return this;
			}

			public Builder ClearCounter()
			{
				PrepareBuilder();
				result.hasCounter = false;
				result.counter_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasYmbSecondaryDiag
			{
				get { return result.hasYmbSecondaryDiag; }
			}

			public pb::ByteString YmbSecondaryDiag
			{
				get { return result.YmbSecondaryDiag; }
				set { SetYmbSecondaryDiag(value); }
			}

			public Builder SetYmbSecondaryDiag(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasYmbSecondaryDiag = true;
				result.ymbSecondaryDiag_ = value;
				return this;
			}

			public Builder ClearYmbSecondaryDiag()
			{
				PrepareBuilder();
				result.hasYmbSecondaryDiag = false;
				result.ymbSecondaryDiag_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasGrainLoss
			{
				get { return result.hasGrainLoss; }
			}

			public pb::ByteString GrainLoss
			{
				get { return result.GrainLoss; }
				set { SetGrainLoss(value); }
			}

			public Builder SetGrainLoss(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasGrainLoss = true;
				result.grainLoss_ = value;
				return this;
			}

			public Builder ClearGrainLoss()
			{
				PrepareBuilder();
				result.hasGrainLoss = false;
				result.grainLoss_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasYsmParameters
			{
				get { return result.hasYsmParameters; }
			}

			public pb::ByteString YsmParameters
			{
				get { return result.YsmParameters; }
				set { SetYsmParameters(value); }
			}

			/// <summary>
			/// Storing an empty ByteString here still sets HasYsmParameters, so the field is
			/// written with a two-byte tag and a zero length.
			/// </summary>
			public Builder SetYsmParameters(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasYsmParameters = true;
				result.ysmParameters_ = value;
				return this;
			}

			public Builder ClearYsmParameters()
			{
				PrepareBuilder();
				result.hasYsmParameters = false;
				result.ysmParameters_ = pb::ByteString.Empty;
				return this;
			}

			public bool HasYsmStatus
			{
				get { return result.hasYsmStatus; }
			}

			public pb::ByteString YsmStatus
			{
				get { return result.YsmStatus; }
				set { SetYsmStatus(value); }
			}

			/// <summary>
			/// Like every setter it returns this, so calls can be chained before Build.
			/// </summary>
			public Builder SetYsmStatus(pb::ByteString value)
			{
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasYsmStatus = true;
				result.ysmStatus_ = value;
				return this;
			}

			/// <summary>
			/// Clearing is also a change: it forces a private copy first, so a shared or previously
			/// built message keeps its YsmStatus.
			/// </summary>
			public Builder ClearYsmStatus()
			{
				PrepareBuilder();
				result.hasYsmStatus = false;
				result.ysmStatus_ = pb::ByteString.Empty;
				return this;
			}
		}
	}
}
