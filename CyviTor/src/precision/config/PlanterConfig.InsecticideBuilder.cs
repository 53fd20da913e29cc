/*
 * Serializes and parses the Insecticide message nested in PlanterConfig.Types, and provides its
 * copy-on-write Builder. Parsing always runs the same way: a fresh Builder merges fields from
 * bytes, a stream or a coded input, and BuildParsed then returns the message with its repeated
 * lists frozen. The Builder holds one Insecticide in `result` plus a read-only flag. While the
 * flag is set, `result` may be shared with the default instance, a prototype or an already built
 * message. Each mutator calls PrepareBuilder first, which swaps in a private copy before any
 * write.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace precision.config
{

	public sealed partial class PlanterConfig : GeneratedMessage<PlanterConfig, PlanterConfig.Builder>
	{
		public static partial class Types
		{
			public sealed partial class Insecticide : GeneratedMessage<Insecticide, Insecticide.Builder>
			{
				/// <summary>
				/// Returns the encoded byte length and caches it in memoizedSerializedSize, where
				/// -1 means not yet computed. Each set scalar adds its tag plus payload, for
				/// example 1 + 8 = 9 bytes for a double with a field number below 16. The three
				/// numeric lists are counted as packed: one tag byte, a varint length, then a fixed
				/// width per element. The three per-list payload lengths are stored as a side
				/// effect, so the cache and those fields are filled together.
				/// </summary>
				private int CalcSerializedSize()
				{
					int size = memoizedSerializedSize;
					// A cached value is trusted without rechecking the fields, so the sum must not
					// change once it is stored.
					if (size != -1)
					{
						return size;
					}
					size = 0;
					if (hasProductStartDelay)
					{
						size += CodedOutputStream.ComputeDoubleSize(1, ProductStartDelay);
					}
					if (hasProductStopDelay)
					{
						size += CodedOutputStream.ComputeDoubleSize(2, ProductStopDelay);
					}
					if (hasDeliveryOffset)
					{
						size += CodedOutputStream.ComputeDoubleSize(3, DeliveryOffset);
					}
					if (hasDriveRatio)
					{
						size += CodedOutputStream.ComputeDoubleSize(4, DriveRatio);
					}
					if (hasCalVolume)
					{
						size += CodedOutputStream.ComputeDoubleSize(5, CalVolume);
					}
					if (hasCalMass)
					{
						size += CodedOutputStream.ComputeDoubleSize(6, CalMass);
					}
					if (hasApplicationRate)
					{
						size += CodedOutputStream.ComputeDoubleSize(7, ApplicationRate);
					}
					if (hasEnabled)
					{
						size += CodedOutputStream.ComputeBoolSize(8, Enabled);
					}
					// Packed doubles take 8 bytes each. For example, 3 set points give a 24-byte
					// payload; 24 fits in a one-byte varint, so the field costs 24 + 1 + 1 = 26
					// bytes.
					int setPointSize = 8 * setPoint_.Count;
					size += setPointSize;
					// An empty packed list writes no tag and no length, so it adds nothing at all
					// rather than 2 bytes.
					if (setPoint_.Count != 0)
					{
						size += 1 + CodedOutputStream.ComputeInt32SizeNoTag(setPointSize);
					}
					// Only the payload length is kept here, without the tag and length prefix;
					// this is the number a packed encoding writes as its length prefix.
					setPointMemoizedSerializedSize = setPointSize;
					if (hasMeterType)
					{
						size += CodedOutputStream.ComputeEnumSize(10, (int)MeterType);
					}
					// Packed floats take 4 bytes each. For example, 5 adjustments give 20 + 1 + 1
					// = 22 bytes.
					int rowAdjustmentSize = 4 * rowAdjustment_.Count;
					size += rowAdjustmentSize;
					if (rowAdjustment_.Count != 0)
					{
						size += 1 + CodedOutputStream.ComputeInt32SizeNoTag(rowAdjustmentSize);
					}
					rowAdjustmentMemoizedSerializedSize = rowAdjustmentSize;
					if (hasRowsActive)
					{
						size += CodedOutputStream.ComputeEnumSize(12, (int)RowsActive);
					}
					// Each bool is one byte when packed. For example, 200 rows give a 200-byte
					// payload, and 200 needs a two-byte varint, so the total is 200 + 1 + 2 = 203.
					int rowsEnabledSize = rowsEnabled_.Count;
					size += rowsEnabledSize;
					if (rowsEnabled_.Count != 0)
					{
						size += 1 + CodedOutputStream.ComputeInt32SizeNoTag(rowsEnabledSize);
					}
					rowsEnabledMemoizedSerializedSize = rowsEnabledSize;
					// Sections are not packed: each element adds its own tag, length prefix and
					// nested size.
					foreach (Types.InsecticideSection element in SectionList)
					{
						size += CodedOutputStream.ComputeMessageSize(14, element);
					}
					if (hasInsecticideSystem)
					{
						size += CodedOutputStream.ComputeEnumSize(15, (int)InsecticideSystem);
					}
					// Unknown fields kept from parsing are counted too, so they are written back
					// out rather than dropped.
					size += UnknownFields.SerializedSize;
					memoizedSerializedSize = size;
					return size;
				}

				/// <summary>
				/// Each ParseFrom overload creates a new Builder, merges the input into it and
				/// calls BuildParsed. The registry overloads pass the registry on for extension
				/// lookup, and the others leave it out.
				/// </summary>
				public static Insecticide ParseFrom(ByteString data)
				{
					return Insecticide.CreateBuilder().MergeFrom(data).BuildParsed();
				}

				public static Insecticide ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
				{
					return Insecticide.CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
				}

				public static Insecticide ParseFrom(byte[] data)
				{
					return Insecticide.CreateBuilder().MergeFrom(data).BuildParsed();
				}

				public static Insecticide ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
				{
					return Insecticide.CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
				}

				public static Insecticide ParseFrom(Stream input)
				{
					return Insecticide.CreateBuilder().MergeFrom(input).BuildParsed();
				}

				public static Insecticide ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
				{
					return Insecticide.CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
				}

				/// <summary>
				/// The delimited forms expect a varint length prefix before the message bytes. This
				/// lets several messages sit back to back in one stream.
				/// </summary>
				public static Insecticide ParseDelimitedFrom(Stream input)
				{
					return Insecticide.CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
				}

				public static Insecticide ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
				{
					return Insecticide.CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
				}

				public static Insecticide ParseFrom(ICodedInputStream input)
				{
					return Insecticide.CreateBuilder().MergeFrom(input).BuildParsed();
				}

				public static Insecticide ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
				{
					return Insecticide.CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
				}

				/// <summary>
				/// Freezes all four repeated lists so later writes to them fail. Scalar fields have
				/// no guard of their own, so they are protected only by the Builder's copy-on-write
				/// rule.
				/// </summary>
				private Insecticide MakeReadOnly()
				{
					setPoint_.MakeReadOnly();
					rowAdjustment_.MakeReadOnly();
					rowsEnabled_.MakeReadOnly();
					section_.MakeReadOnly();
					return this;
				}

				public static Builder CreateBuilder()
				{
					return new Builder();
				}

				/// <summary>
				/// The new Builder starts out sharing this instance, and copies it only when its
				/// first mutation arrives.
				/// </summary>
				public override Builder ToBuilder()
				{
					return CreateBuilder(this);
				}

				public override Builder CreateBuilderForType()
				{
					return new Builder();
				}

				public static Builder CreateBuilder(Insecticide prototype)
				{
					return new Builder(prototype);
				}

				/// <summary>
				/// Builds the frozen default instance that new Builders start from and that
				/// MergeFrom treats as a no-op source.
				/// </summary>
				static Insecticide()
				{
					defaultInstance = new Insecticide().MakeReadOnly();
					// BinarySearch with an ordinal comparer needs this array in ordinal order
					// ("row_adjustment" sorts before "rows_active" because '_' is below 's'). Any
					// new name must be inserted at its sorted position.
					_insecticideFieldNames = new string[15]
					{
						"application_rate",
						"cal_mass",
						"cal_volume",
						"delivery_offset",
						"drive_ratio",
						"enabled",
						"insecticide_system",
						"meter_type",
						"product_start_delay",
						"product_stop_delay",
						"row_adjustment",
						"rows_active",
						"rows_enabled",
						"section",
						"set_point"
					};
					// Runs parallel to the name array, one tag per name at the same index. Each
					// tag is (field number << 3) | wire type, for example 57 = (7 << 3) | 1 for a
					// 64-bit double. The repeated numeric fields are listed with their packed,
					// length-delimited tag (74, 90, 106).
					_insecticideFieldTags = new uint[15]
					{
						57u,
						49u,
						41u,
						25u,
						33u,
						64u,
						120u,
						80u,
						9u,
						17u,
						90u,
						96u,
						106u,
						114u,
						74u
					};
					// Reading the descriptor forces the outer file's static initialization to run;
					// the value itself is discarded.
					object obj = precision.config.Proto.PlanterConfig.Descriptor;
				}

				[DebuggerNonUserCode]
				public sealed partial class Builder : GeneratedBuilder<Insecticide, Builder>
				{
					/// <summary>
					/// True while `result` may be shared with another owner and must not be written
					/// to; PrepareBuilder clears it after copying.
					/// </summary>
					private bool resultIsReadOnly;

					/// <summary>
					/// Holds the message being built. After BuildPartial this same object is the
					/// built message, so it must never be changed afterwards.
					/// </summary>
					private Insecticide result;

					protected override Builder ThisBuilder => this;

					public Builder()
					{
						result = DefaultInstance;
						resultIsReadOnly = true;
					}

					/// <summary>
					/// Shares the prototype without copying; the copy is deferred to
					/// PrepareBuilder.
					/// </summary>
					internal Builder(Insecticide cloneFrom)
					{
						result = cloneFrom;
						resultIsReadOnly = true;
					}

					/// <summary>
					/// Copy-on-write gate. Every mutator calls this before writing to `result`, and
					/// it returns the instance that is then safe to modify.
					/// </summary>
					private Insecticide PrepareBuilder()
					{
						if (resultIsReadOnly)
						{
							Insecticide insecticide = result;
							result = new Insecticide();
							// The flag must be cleared before MergeFrom, because MergeFrom calls
							// PrepareBuilder again; with the flag still set that call would
							// recurse.
							resultIsReadOnly = false;
							MergeFrom(insecticide);
						}
						return result;
					}

					public override bool IsInitialized => result.IsInitialized;

					/// <summary>
					/// Reaching the message through the base builder also triggers the copy,
					/// because the base class may write into it.
					/// </summary>
					protected override Insecticide MessageBeingBuilt => PrepareBuilder();

					/// <summary>
					/// Returns to the shared default instance instead of clearing fields one by
					/// one, so the next write makes a fresh copy.
					/// </summary>
					public override Builder Clear()
					{
						result = DefaultInstance;
						resultIsReadOnly = true;
						return this;
					}

					/// <summary>
					/// A shared result can be shared by the clone as well. A private result is
					/// copied, so the two builders never write to the same object.
					/// </summary>
					public override Builder Clone()
					{
						if (resultIsReadOnly)
						{
							return new Builder(result);
						}
						return new Builder().MergeFrom(result);
					}

					public override MessageDescriptor DescriptorForType => Insecticide.Descriptor;

					public override Insecticide DefaultInstanceForType => Insecticide.DefaultInstance;

					/// <summary>
					/// Freezes and hands out `result` itself, not a copy. Because the flag is set
					/// again, the next mutation on this Builder copies first and leaves the
					/// returned message unchanged.
					/// </summary>
					public override Insecticide BuildPartial()
					{
						if (resultIsReadOnly)
						{
							return result;
						}
						resultIsReadOnly = true;
						return result.MakeReadOnly();
					}

					/// <summary>
					/// Same-type messages take the typed path below; any other IMessage falls back
					/// to the base class's generic merge.
					/// </summary>
					public override Builder MergeFrom(IMessage other)
					{
						if (other is Insecticide)
						{
							return MergeFrom((Insecticide)other);
						}
						base.MergeFrom(other);
						return this;
					}

					/// <summary>
					/// Merges another message in. Set scalars overwrite this Builder's values,
					/// repeated fields are appended after the existing entries, and unknown fields
					/// are merged.
					/// </summary>
					public override Builder MergeFrom(Insecticide other)
					{
						// Merging the default instance would change nothing, so it returns before
						// PrepareBuilder and no copy is made.
						if (other == Insecticide.DefaultInstance)
						{
							return this;
						}
						PrepareBuilder();
						if (other.HasProductStartDelay)
						{
							ProductStartDelay = other.ProductStartDelay;
						}
						if (other.HasProductStopDelay)
						{
							ProductStopDelay = other.ProductStopDelay;
						}
						if (other.HasDeliveryOffset)
						{
							DeliveryOffset = other.DeliveryOffset;
						}
						if (other.HasDriveRatio)
						{
							DriveRatio = other.DriveRatio;
						}
						if (other.HasCalVolume)
						{
							CalVolume = other.CalVolume;
						}
						if (other.HasCalMass)
						{
							CalMass = other.CalMass;
						}
						if (other.HasApplicationRate)
						{
							ApplicationRate = other.ApplicationRate;
						}
						if (other.HasEnabled)
						{
							Enabled = other.Enabled;
						}
						// Repeated lists are appended, not replaced. Merging a message with 2 set
						// points into one with 3 gives 5 set points.
						if (other.setPoint_.Count != 0)
						{
							result.setPoint_.Add(other.setPoint_);
						}
						if (other.HasMeterType)
						{
							MeterType = other.MeterType;
						}
						if (other.rowAdjustment_.Count != 0)
						{
							result.rowAdjustment_.Add(other.rowAdjustment_);
						}
						if (other.HasRowsActive)
						{
							RowsActive = other.RowsActive;
						}
						if (other.rowsEnabled_.Count != 0)
						{
							result.rowsEnabled_.Add(other.rowsEnabled_);
						}
						if (other.section_.Count != 0)
						{
							result.section_.Add(other.section_);
						}
						if (other.HasInsecticideSystem)
						{
							InsecticideSystem = other.InsecticideSystem;
						}
						MergeUnknownFields(other.UnknownFields);
						return this;
					}

					public override Builder MergeFrom(ICodedInputStream input)
					{
						return MergeFrom(input, ExtensionRegistry.Empty);
					}

					/// <summary>
					/// Reads tags until the input ends or an end-group tag appears. Known tags
					/// write straight into `result`, and anything else is collected in a lazily
					/// created unknown-field builder.
					/// </summary>
					public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
					{
						PrepareBuilder();
						UnknownFieldSet.Builder unknownFields = null;
						// A zero tag together with a field name comes from input that identifies
						// fields by name; the name is mapped to a tag through the sorted tables.
						while (input.ReadTag(out uint tag, out string fieldName))
						{
							if (tag == 0 && fieldName != null)
							{
								int field_ordinal = Array.BinarySearch(Insecticide._insecticideFieldNames, fieldName, StringComparer.Ordinal);
								// A name not found in the tables is kept as an unknown field, and
								// the switch is skipped for it.
								if (field_ordinal >= 0)
								{
									tag = Insecticide._insecticideFieldTags[field_ordinal];
								}
								else
								{
									if (unknownFields == null)
									{
										unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
									}
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
									continue;
								}
							}
							switch (tag)
							{
							// A zero tag without a name is invalid input and aborts the parse with
							// an exception.
							case 0u:
								throw InvalidProtocolBufferException.InvalidTag();
							default:
								// An end-group tag ends this message inside an enclosing group.
								// Collected unknown fields are saved before returning, as at the
								// normal end.
								if (WireFormat.IsEndGroupTag(tag))
								{
									if (unknownFields != null)
									{
										UnknownFields = unknownFields.Build();
									}
									return this;
								}
								// Every other unrecognized tag is preserved in the unknown fields
								// rather than dropped.
								if (unknownFields == null)
								{
									unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
								}
								ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
								break;
							case 9u:
								result.hasProductStartDelay = input.ReadDouble(ref result.productStartDelay_);
								break;
							case 17u:
								result.hasProductStopDelay = input.ReadDouble(ref result.productStopDelay_);
								break;
							case 25u:
								result.hasDeliveryOffset = input.ReadDouble(ref result.deliveryOffset_);
								break;
							case 33u:
								result.hasDriveRatio = input.ReadDouble(ref result.driveRatio_);
								break;
							case 41u:
								result.hasCalVolume = input.ReadDouble(ref result.calVolume_);
								break;
							case 49u:
								result.hasCalMass = input.ReadDouble(ref result.calMass_);
								break;
							case 57u:
								result.hasApplicationRate = input.ReadDouble(ref result.applicationRate_);
								break;
							case 64u:
								result.hasEnabled = input.ReadBool(ref result.enabled_);
								break;
							// Both tags are accepted for set points: 73 is a single unpacked
							// double and 74 a packed run of them.
							case 73u:
							case 74u:
								input.ReadDoubleArray(tag, fieldName, result.setPoint_);
								break;
							case 80u:
							{
								// ReadEnum returns false for a number outside the enum. In that
								// case the has-flag stays unset and the raw number is kept as an
								// unknown varint under field 10, so it survives re-serialization.
								if (input.ReadEnum(ref result.meterType_, out object unknown))
								{
									result.hasMeterType = true;
									break;
								}
								if (unknown is int)
								{
									if (unknownFields == null)
									{
										unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
									}
									unknownFields.MergeVarintField(10, (ulong)(int)unknown);
								}
								break;
							}
							// Row adjustments are accepted unpacked as 32-bit floats (93) or
							// packed (90).
							case 90u:
							case 93u:
								input.ReadFloatArray(tag, fieldName, result.rowAdjustment_);
								break;
							case 96u:
							{
								if (input.ReadEnum(ref result.rowsActive_, out object unknown2))
								{
									result.hasRowsActive = true;
									break;
								}
								if (unknown2 is int)
								{
									if (unknownFields == null)
									{
										unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
									}
									unknownFields.MergeVarintField(12, (ulong)(int)unknown2);
								}
								break;
							}
							// Rows enabled are accepted as single varint bools (104) or packed
							// (106).
							case 104u:
							case 106u:
								input.ReadBoolArray(tag, fieldName, result.rowsEnabled_);
								break;
							// Each tag-114 occurrence adds one nested section, parsed with the
							// same extension registry.
							case 114u:
								input.ReadMessageArray(tag, fieldName, result.section_, Types.InsecticideSection.DefaultInstance, extensionRegistry);
								break;
							// Same handling as the meter type, with unknown numbers kept under
							// field 15.
							case 120u:
							{
								if (input.ReadEnum(ref result.insecticideSystem_, out object unknown3))
								{
									result.hasInsecticideSystem = true;
									break;
								}
								if (unknown3 is int)
								{
									if (unknownFields == null)
									{
										unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
									}
									unknownFields.MergeVarintField(15, (ulong)(int)unknown3);
								}
								break;
							}
							}
						}
						// Reached when the input is exhausted; saving the unknown fields here
						// keeps them on the built message.
						if (unknownFields != null)
						{
							UnknownFields = unknownFields.Build();
						}
						return this;
					}

					public bool HasProductStartDelay => result.hasProductStartDelay;

					public double ProductStartDelay
					{
						get
						{
							return result.ProductStartDelay;
						}
						set
						{
							SetProductStartDelay(value);
						}
					}

					/// <summary>
					/// Each scalar setter follows the same pattern: copy if shared, set the
					/// has-flag, then store the value.
					/// </summary>
					public Builder SetProductStartDelay(double value)
					{
						PrepareBuilder();
						result.hasProductStartDelay = true;
						result.productStartDelay_ = value;
						return this;
					}

					public Builder ClearProductStartDelay()
					{
						PrepareBuilder();
						result.hasProductStartDelay = false;
						// Clearing drops the has-flag and resets the stored value to 0.5, not
						// zero.
						result.productStartDelay_ = 0.5;
						return this;
					}

					public bool HasProductStopDelay => result.hasProductStopDelay;

					public double ProductStopDelay
					{
						get
						{
							return result.ProductStopDelay;
						}
						set
						{
							SetProductStopDelay(value);
						}
					}

					public Builder SetProductStopDelay(double value)
					{
						PrepareBuilder();
						result.hasProductStopDelay = true;
						result.productStopDelay_ = value;
						return this;
					}

					public Builder ClearProductStopDelay()
					{
						PrepareBuilder();
						result.hasProductStopDelay = false;
						result.productStopDelay_ = 0.5;
						return this;
					}

					public bool HasDeliveryOffset => result.hasDeliveryOffset;

					public double DeliveryOffset
					{
						get
						{
							return result.DeliveryOffset;
						}
						set
						{
							SetDeliveryOffset(value);
						}
					}

					public Builder SetDeliveryOffset(double value)
					{
						PrepareBuilder();
						result.hasDeliveryOffset = true;
						result.deliveryOffset_ = value;
						return this;
					}

					public Builder ClearDeliveryOffset()
					{
						PrepareBuilder();
						result.hasDeliveryOffset = false;
						result.deliveryOffset_ = 0.0;
						return this;
					}

					public bool HasDriveRatio => result.hasDriveRatio;

					public double DriveRatio
					{
						get
						{
							return result.DriveRatio;
						}
						set
						{
							SetDriveRatio(value);
						}
					}

					public Builder SetDriveRatio(double value)
					{
						PrepareBuilder();
						result.hasDriveRatio = true;
						result.driveRatio_ = value;
						return this;
					}

					public Builder ClearDriveRatio()
					{
						PrepareBuilder();
						result.hasDriveRatio = false;
						// The reset value here is 33.49609, not zero.
						result.driveRatio_ = 33.49609;
						return this;
					}

					public bool HasCalVolume => result.hasCalVolume;

					public double CalVolume
					{
						get
						{
							return result.CalVolume;
						}
						set
						{
							SetCalVolume(value);
						}
					}

					public Builder SetCalVolume(double value)
					{
						PrepareBuilder();
						result.hasCalVolume = true;
						result.calVolume_ = value;
						return this;
					}

					public Builder ClearCalVolume()
					{
						PrepareBuilder();
						result.hasCalVolume = false;
						// The reset value here is 473.176, not zero.
						result.calVolume_ = 473.176;
						return this;
					}

					public bool HasCalMass => result.hasCalMass;

					public double CalMass
					{
						get
						{
							return result.CalMass;
						}
						set
						{
							SetCalMass(value);
						}
					}

					public Builder SetCalMass(double value)
					{
						PrepareBuilder();
						result.hasCalMass = true;
						result.calMass_ = value;
						return this;
					}

					public Builder ClearCalMass()
					{
						PrepareBuilder();
						result.hasCalMass = false;
						result.calMass_ = 0.0;
						return this;
					}

					public bool HasApplicationRate => result.hasApplicationRate;

					public double ApplicationRate
					{
						get
						{
							return result.ApplicationRate;
						}
						set
						{
							SetApplicationRate(value);
						}
					}

					public Builder SetApplicationRate(double value)
					{
						PrepareBuilder();
						result.hasApplicationRate = true;
						result.applicationRate_ = value;
						return this;
					}

					public Builder ClearApplicationRate()
					{
						PrepareBuilder();
						result.hasApplicationRate = false;
						result.applicationRate_ = 0.0;
						return this;
					}

					public bool HasEnabled => result.hasEnabled;

					public bool Enabled
					{
						get
						{
							return result.Enabled;
						}
						set
						{
							SetEnabled(value);
						}
					}

					public Builder SetEnabled(bool value)
					{
						PrepareBuilder();
						result.hasEnabled = true;
						result.enabled_ = value;
						return this;
					}

					public Builder ClearEnabled()
					{
						PrepareBuilder();
						result.hasEnabled = false;
						result.enabled_ = false;
						return this;
					}

					/// <summary>
					/// Getting this list calls PrepareBuilder, so even reading through it makes a
					/// private copy. The returned list can then be edited directly.
					/// </summary>
					public IPopsicleList<double> SetPointList => PrepareBuilder().setPoint_;

					/// <summary>
					/// The count and indexed getters read `result` without copying, so they are
					/// cheap on a shared result.
					/// </summary>
					public int SetPointCount => result.SetPointCount;

					public double GetSetPoint(int index)
					{
						return result.GetSetPoint(index);
					}

					/// <summary>
					/// Replaces an existing element only; it never grows the list.
					/// </summary>
					public Builder SetSetPoint(int index, double value)
					{
						PrepareBuilder();
						result.setPoint_[index] = value;
						return this;
					}

					public Builder AddSetPoint(double value)
					{
						PrepareBuilder();
						result.setPoint_.Add(value);
						return this;
					}

					/// <summary>
					/// Appends after the current entries; it does not replace them.
					/// </summary>
					public Builder AddRangeSetPoint(IEnumerable<double> values)
					{
						PrepareBuilder();
						result.setPoint_.Add(values);
						return this;
					}

					public Builder ClearSetPoint()
					{
						PrepareBuilder();
						result.setPoint_.Clear();
						return this;
					}

					public bool HasMeterType => result.hasMeterType;

					public Types.MeterType MeterType
					{
						get
						{
							return result.MeterType;
						}
						set
						{
							SetMeterType(value);
						}
					}

					public Builder SetMeterType(Types.MeterType value)
					{
						PrepareBuilder();
						result.hasMeterType = true;
						result.meterType_ = value;
						return this;
					}

					public Builder ClearMeterType()
					{
						PrepareBuilder();
						result.hasMeterType = false;
						// Clearing resets the value to PRECISION_PLANTING and drops the has-flag.
						result.meterType_ = Types.MeterType.PRECISION_PLANTING;
						return this;
					}

					public IPopsicleList<float> RowAdjustmentList => PrepareBuilder().rowAdjustment_;

					public int RowAdjustmentCount => result.RowAdjustmentCount;

					public float GetRowAdjustment(int index)
					{
						return result.GetRowAdjustment(index);
					}

					public Builder SetRowAdjustment(int index, float value)
					{
						PrepareBuilder();
						result.rowAdjustment_[index] = value;
						return this;
					}

					public Builder AddRowAdjustment(float value)
					{
						PrepareBuilder();
						result.rowAdjustment_.Add(value);
						return this;
					}

					public Builder AddRangeRowAdjustment(IEnumerable<float> values)
					{
						PrepareBuilder();
						result.rowAdjustment_.Add(values);
						return this;
					}

					public Builder ClearRowAdjustment()
					{
						PrepareBuilder();
						result.rowAdjustment_.Clear();
						return this;
					}

					public bool HasRowsActive => result.hasRowsActive;

					public ActiveRows RowsActive
					{
						get
						{
							return result.RowsActive;
						}
						set
						{
							SetRowsActive(value);
						}
					}

					public Builder SetRowsActive(ActiveRows value)
					{
						PrepareBuilder();
						result.hasRowsActive = true;
						result.rowsActive_ = value;
						return this;
					}

					public Builder ClearRowsActive()
					{
						PrepareBuilder();
						result.hasRowsActive = false;
						// Clearing resets the value to ACTIVE_ROWS_NONE and drops the has-flag.
						result.rowsActive_ = ActiveRows.ACTIVE_ROWS_NONE;
						return this;
					}

					public IPopsicleList<bool> RowsEnabledList => PrepareBuilder().rowsEnabled_;

					public int RowsEnabledCount => result.RowsEnabledCount;

					public bool GetRowsEnabled(int index)
					{
						return result.GetRowsEnabled(index);
					}

					public Builder SetRowsEnabled(int index, bool value)
					{
						PrepareBuilder();
						result.rowsEnabled_[index] = value;
						return this;
					}

					public Builder AddRowsEnabled(bool value)
					{
						PrepareBuilder();
						result.rowsEnabled_.Add(value);
						return this;
					}

					public Builder AddRangeRowsEnabled(IEnumerable<bool> values)
					{
						PrepareBuilder();
						result.rowsEnabled_.Add(values);
						return this;
					}

					public Builder ClearRowsEnabled()
					{
						PrepareBuilder();
						result.rowsEnabled_.Clear();
						return this;
					}

					/// <summary>
					/// As with the other list accessors, getting this list forces a private copy so
					/// that callers can add sections directly.
					/// </summary>
					public IPopsicleList<Types.InsecticideSection> SectionList => PrepareBuilder().section_;

					public int SectionCount => result.SectionCount;

					public Types.InsecticideSection GetSection(int index)
					{
						return result.GetSection(index);
					}

					/// <summary>
					/// The null check runs before PrepareBuilder, so a null argument throws without
					/// triggering a copy or changing the Builder.
					/// </summary>
					public Builder SetSection(int index, Types.InsecticideSection value)
					{
						ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.section_[index] = value;
						return this;
					}
				}
			}
		}
	}
}
