/*
 * Wraps a farm bin transaction, a movement of crop volume from a bin, field or other source to a
 * bin, contract or other destination, as flat properties for display and editing. Data comes in
 * either from a full FarmBinTransaction record through ToViewModel, which looks up bins, fields,
 * contracts and crop types one record at a time, or from a FarmBinTransactionLight row through
 * ToViewModelFromLight, which reads those labels already joined onto the row. FromViewModel copies
 * the editable properties back into a FarmBinTransaction. Insert, Update and Delete then push that
 * record through the private model. The static getters wrap lists from the data layer and return
 * null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

using Mitevex.Core.DataModel;
using Mitevex.Core;

namespace Mitevex.Core.ViewModel
{
    public class FarmBinTransactionViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// The backing record that Insert, Update and Delete write through. The IDataModel
        /// constructor, the light constructor and Get set it. The parameterless constructor leaves
        /// it null; Insert then creates one, but Update and Delete use it as it stands.
        /// </summary>
        private IDataModel model { get; set; }

        public bool IsNew;

        public IDataModel ToModel;
        public IDataModel FromModel;

        //Model variables
        public int Id { get; set; }
        public int FrmId { get; set; }
        public string FromType { get; set; }
        public int? FromId { get; set; }
        public string FromText { get; set; }
        public string ToType { get; set; }
        public int? ToId { get; set; }
        public string ToText { get; set; }
        public DateTime? Date { get; set; }

        [Required("volumeRequired")]
        public decimal? Volume { get; set; }

        [Required("cropTypeRequired")]
        public int? CropTypeId { get; set; }
        public string CropDesc { get; set; }
        public string CropVariety { get; set; }
        public string Grade { get; set; }
        public decimal? Moisture { get; set; }
        public decimal? Protein { get; set; }
        public decimal? Weight { get; set; }
        public string Other { get; set; }
        public string VecSrc { get; set; }
        public string Usr { get; set; }
        public decimal? VolEntered { get; set; }
        public string VolEnteredUnits { get; set; }
        public string Notes { get; set; }
        public int? FromYear { get; set; }
        public decimal? NetVolume { get; set; }
        public string NetVolumeUnit { get; set; }
        public decimal? NetVolumeEntered { get; set; }
        public string NetVolumeEnteredUnit { get; set; }

        public string Ticket { get; set; }
        public string Lot { get; set; }
        public string Truck { get; set; }
        public string TruckGroup { get; set; }
        public string Operator { get; set; }
        public int? FcnId { get; set; }
        public string Crew { get; set; }
        public decimal? Quantity { get; set; }
        public int? BtuId { get; set; }
        public decimal? NumBeds { get; set; }

        public bool Locked { get; set; }

        /// <summary>
        /// DisplayValue1, 2 and 3 hold the source label, the destination label and the crop
        /// summary. Both loaders fill them, and FromViewModel never writes them back to the record.
        /// </summary>
        public string DisplayValue1 { get; set; }
        public string DisplayValue2 { get; set; }
        public string DisplayValue3 { get; set; }
        public string ToExpandedName { get; set; }
        public string FromExpandedName { get; set; }

        /// <summary>
        /// A read-only alias of Date, exposed for ISearchable.
        /// </summary>
        public DateTime? SearchDate
        {
            get { return Date; }
        }

        public string CropTypeString { get; set; }
        public string ContractIDAndName { get; set; }
        /// <summary>
        /// The conversion factor taken from the crop type. It stays 0 when the crop type or its
        /// factor is unknown, because both paths use GetValueOrDefault(0).
        /// </summary>
        public decimal BushelToTonne { get; set; }
        public string ImageFileName { get; set; }
        public string CapacityUnits { get; set; }

        /// <summary>
        /// Only ToViewModel sets this, from the record's sys_row_id. The private setter keeps
        /// outside code from changing it.
        /// </summary>
        public Guid SysRowId
        {
            get;
            private set;
        }

        public FarmBinTransactionViewModel()
        { 
        }

        /// <summary>
        /// Loads every property and label from the given record at once, so constructing one runs
        /// the bin, field or contract lookups in ToViewModel.
        /// </summary>
        public FarmBinTransactionViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }   
     
        /// <summary>
        /// Builds from a joined light row without per-record lookups. The model starts as a
        /// placeholder and is then replaced by the new FarmBinTransaction that FromViewModel builds
        /// from the loaded properties. FromViewModel copies neither sys_row_id nor sys_row_version,
        /// so both are taken from the light row afterwards and the rebuilt record carries them.
        /// </summary>
        public FarmBinTransactionViewModel(FarmBinTransactionLight model)
        {          
            this.model = new FarmBinTransaction();

            ToViewModelFromLight(model);

            this.model = FromViewModel();
            this.model.sys_row_id = model.sys_row_id;
            this.model.sys_row_version = model.sys_row_version;
        }


        #region IViewModel Members

        /// <summary>
        /// Fills the properties from a FarmBinTransaction and builds the labels; any other
        /// IDataModel leaves the view model unchanged. Each label comes from a separate lookup
        /// keyed by FromId or ToId. A null id, a type string that matches no branch, or a lookup
        /// that returns null leaves that label and its expanded name unset.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            if (model is FarmBinTransaction)
            {
                FarmBinTransaction o = model as FarmBinTransaction;

                Id = o.fbt_id;
                FrmId = o.fbt_frm_id;
                FromType = o.fbt_FromType;
                FromId = o.fbt_FromId;
                FromText = o.fbt_FromText;
                ToType = o.fbt_ToType;
                ToId = o.fbt_ToId;
                ToText = o.fbt_ToText;
                Date = o.fbt_Date;
                Volume = o.fbt_Volume;                
                CropTypeId = o.fbt_CropTypeId;
                CropDesc = o.fbt_CropDesc;
                CropVariety = o.fbt_CropVariety;
                Grade = o.fbt_Grade;
                Moisture = o.fbt_Moisture;
                Protein = o.fbt_Protein;
                Weight = o.fbt_Weight;
                Other = o.fbt_Other;
                VecSrc = o.fbt_vec_src;
                Usr = o.fbt_usr;
                VolEntered = o.fbt_vol_entered;
                VolEnteredUnits = o.fbt_vol_entered_units;
                Notes = o.fbt_notes;
                FromYear = o.fbt_FromYear;
                NetVolume = o.fbt_net_volume;
                NetVolumeUnit = o.fbt_net_volume_unit;
                NetVolumeEntered = o.fbt_net_vol_entered;
                NetVolumeEnteredUnit = o.fbt_net_vol_entered_unit;

                Ticket = o.fbt_ticket_number;
                Lot = o.fbt_lot_number;
                Truck = o.fbt_truck;
                TruckGroup = o.fbt_truck_group;
                Operator = o.fbt_operator;
                FcnId = o.fbt_fcn_id;
                Crew = o.fbt_crew;
                Quantity = o.fbt_quantity;
                BtuId = o.fbt_btu_id;
                NumBeds = o.fbt_num_beds;
                Locked = o.fbt_locked;

                SysRowId = o.sys_row_id;

                // This must run before DisplayValue3 is built below, because it sets
                // CropTypeString, which the crop summary starts from.
                PopulateBushelToTonne();

                if (FromId != null)
                {
                    // Type strings are compared exactly, so a different casing matches no branch.
                    // A bin is shown by its code, or by its description when the code is empty.
                    if (FromType == "Bin")
                    {
                        FarmBinDetails fbd = FarmBinDetails.GetById((int)FromId);
                        if (fbd != null)
                        {
                            DisplayValue1 = fbd.fbn_Code;

                            if(string.IsNullOrEmpty(fbd.fbn_Code))
                                DisplayValue1 = fbd.fbn_Description;

                            FromExpandedName = CommonExtensions.CoreTranslate("bin") + " - " + DisplayValue1;
                        }
                    }
                    else if (FromType == "Field")
                    {
                        // A null FromYear falls back to the current calendar year, so a field
                        // source recorded without a year is looked up against this year's field
                        // details.
                        FieldDetailLight fld = FieldDetailLight.GetByFieldIdAndCropyear((int)FromId, FromYear.GetValueOrDefault(DateTime.Now.Year));

                        if (fld != null)
                        {
                            // Turns the HTML entity &quot; back into a double quote. A missing
                            // name gives an empty label, but the "field - " prefix is still added.
                            if (!String.IsNullOrEmpty(fld.fld_name))
                                DisplayValue1 = fld.fld_name.Replace("&quot;", "\"");
                            else
                                DisplayValue1 = "";

                            // The image name is stored exactly as the field detail gives it,
                            // whereas the light path builds a cached PNG path.
                            ImageFileName = fld.fld_imageName;

                            FromExpandedName = CommonExtensions.CoreTranslate("field") + " - " + DisplayValue1;
                        }
                        
                    }
                    else if(FromType == "Other")
                    {
                        // An Other source shows its free text FromText; no lookup is needed.
                        DisplayValue1 = FromText;
                        FromExpandedName = CommonExtensions.CoreTranslate("other") + " - " + DisplayValue1;
                    }
                }

                if (ToId != null)
                {
                    if (ToType == "Contract")
                    {
                        // Builds the contract labels. The volume uses the custom format #.##, so
                        // 1250.456 shows as 1250.46, and a volume of 0 or null shows as an empty
                        // string. With number 42, type Spot, volume 500 and unit bu, the expanded
                        // name is the translated contract word followed by - 42 - Spot - 500 bu.
                        // An empty type drops that segment.
                        FarmContract fcn = FarmContract.GetById((int) ToId);

                        if (fcn != null)
                        {
                            DisplayValue2 = fcn.fcn_ContractNum.ToString();
                            ContractIDAndName = CommonExtensions.CoreTranslate("contract") + " " + DisplayValue2 + " " + fcn.fcn_ContractType;
                            ToExpandedName = CommonExtensions.CoreTranslate("contract") + " - " + DisplayValue2 + " - " + fcn.fcn_Volume.GetValueOrDefault(0).ToString("#.##") + " " + fcn.fcn_VolumeUnit;

                            if( !string.IsNullOrEmpty(fcn.fcn_ContractType))
                                ToExpandedName = CommonExtensions.CoreTranslate("contract") + " - " + DisplayValue2 + " - " + fcn.fcn_ContractType + " - " + fcn.fcn_Volume.GetValueOrDefault(0).ToString("#.##") + " " + fcn.fcn_VolumeUnit;

                            // When the current farm's CmpId is 111, the expanded name is rebuilt
                            // from the buyer name and, if present, the contract's crop
                            // description, replacing the number, type and volume set above. A null
                            // CmpId becomes -1 and never matches.
                            if( ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(-1) == 111)
                            {
                                if (!string.IsNullOrEmpty(fcn.fcn_CropDesc))
                                    ToExpandedName = CommonExtensions.CoreTranslate("contract") + " - " + fcn.fcn_BuyerName + " - " + fcn.fcn_CropDesc;
                                else
                                    ToExpandedName = CommonExtensions.CoreTranslate("contract") + " - " + fcn.fcn_BuyerName;
                            }
                        }
                    }
                    else if (ToType == "Bin")
                    {
                        if (ToId != null)
                        {
                            // Uses the same code-then-description fallback as a source bin.
                            FarmBinDetails fbd = FarmBinDetails.GetById((int)ToId);
                            if (fbd != null)
                            {
                                DisplayValue2 = fbd.fbn_Code;

                                if (string.IsNullOrEmpty(fbd.fbn_Code))
                                    DisplayValue2 = fbd.fbn_Description;

                                ToExpandedName = CommonExtensions.CoreTranslate("bin") + " - " + DisplayValue2;
                            }
                        }
                    }
                    else if (ToType == "Other")
                    {
                        // An Other destination shows its free text ToText.
                        DisplayValue2 = ToText;
                        ToExpandedName = CommonExtensions.CoreTranslate("other") + " - " + DisplayValue2;
                    }
                }

                // The crop summary appends each non-empty part after a dash separator.
                // CropTypeString Wheat, no description, variety VarietyA and grade 1 give Wheat -
                // VarietyA - 1. If CropTypeString is null, the result starts with the separator.
                DisplayValue3 = CropTypeString;

                if (!string.IsNullOrEmpty(CropDesc))
                    DisplayValue3 = DisplayValue3 + " - " + CropDesc;

                if(!string.IsNullOrEmpty(CropVariety))
                    DisplayValue3 = DisplayValue3 + " - " + CropVariety;

                if (!string.IsNullOrEmpty(Grade))
                    DisplayValue3 = DisplayValue3 + " - " + Grade;

            }
        }

        /// <summary>
        /// Fills the same properties as ToViewModel from a light row whose bin, field, contract and
        /// crop type values are already joined in, so no further lookups run; a null row does
        /// nothing. Unlike ToViewModel, it reads CapacityUnits and the crop name and factor
        /// straight from the row, and it does not set SysRowId.
        /// </summary>
        public void ToViewModelFromLight(FarmBinTransactionLight o)
        {
            if (o != null)
            {
                Id = o.fbt_id;
                FrmId = o.fbt_frm_id;
                FromType = o.fbt_FromType;
                FromId = o.fbt_FromId;
                FromText = o.fbt_FromText;
                ToType = o.fbt_ToType;
                ToId = o.fbt_ToId;
                ToText = o.fbt_ToText;
                CropTypeId = o.cct_id;
                CropDesc = o.fbt_CropDesc;
                CropVariety = o.fbt_CropVariety;
                Grade = o.fbt_Grade;
                Date = o.fbt_Date;
                Volume = o.fbt_Volume;
                VolEntered = o.fbt_vol_entered;
                VolEnteredUnits = o.fbt_vol_entered_units;
                NetVolumeEntered = o.fbt_net_vol_entered;
                NetVolumeEnteredUnit = o.fbt_net_vol_entered_unit;
                NetVolume = o.fbt_net_volume;
                NetVolumeUnit = o.fbt_net_volume_unit;
                CropTypeString = o.cct_name;
                BushelToTonne = o.cct_bushel_to_tonne.GetValueOrDefault(0);
                Moisture = o.fbt_Moisture;
                Notes = o.fbt_notes;
                Protein = o.fbt_Protein;
                Weight = o.fbt_Weight;
                Other = o.fbt_Other;
                VecSrc = o.fbt_vec_src;
                Usr = o.fbt_usr;
                FromYear = o.fbt_FromYear;
                Ticket = o.fbt_ticket_number;
                Lot = o.fbt_lot_number;
                Truck = o.fbt_truck;
                CapacityUnits = o.fbn_CapacityUnits;
                TruckGroup = o.fbt_truck_group;
                Operator = o.fbt_operator;
                FcnId = o.fbt_fcn_id;
                Crew = o.fbt_crew;
                Quantity = o.fbt_quantity;
                BtuId = o.fbt_btu_id;
                NumBeds = o.fbt_num_beds;
                Locked = o.fbt_locked;

                if (FromId != null)
                {
                    if (FromType == "Bin")
                    {
                        // The source bin label is taken as FromBinDescription with no code check,
                        // while a destination bin below uses ToBinCode.
                        DisplayValue1 = o.FromBinDescription;
                        FromExpandedName = CommonExtensions.CoreTranslate("bin") + " - " + DisplayValue1;
                    }
                    else if (FromType == "Field")
                    {
                        if (!String.IsNullOrEmpty(o.FromFieldName))
                            DisplayValue1 = o.FromFieldName.Replace("&quot;", "\"");
                        else
                            DisplayValue1 = "";
                        
                        // Builds the cached image path from the phone data directory and the farm
                        // master id. Every .shp in the name becomes .png, so north.shp gives the
                        // directory, then the farm id, then /geo_cache/north.png. With no file
                        // name, the image stays unset.
                        if (!string.IsNullOrEmpty(o.FieldFileName))
                            ImageFileName = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/geo_cache/" + o.FieldFileName.Replace(".shp", ".png");

                        FromExpandedName = CommonExtensions.CoreTranslate("field") + " - " + DisplayValue1;
                    }
                    else if (FromType == "Other")
                    {
                        DisplayValue1 = FromText;
                        FromExpandedName = CommonExtensions.CoreTranslate("other") + " - " + DisplayValue1;
                    }
                }

                if (ToId != null)
                {
                    if (ToType == "Contract")
                    {
                        // Uses the same contract formatting as ToViewModel, but the label comes
                        // from ToContractName, and the CmpId override does not apply here.
                        DisplayValue2 = o.ToContractName;
                        ContractIDAndName = CommonExtensions.CoreTranslate("contract") + " " + DisplayValue2 + " " + o.ToContractType;
                        ToExpandedName = CommonExtensions.CoreTranslate("contract") + " - " + DisplayValue2 + " - " + o.ToContractVolume.GetValueOrDefault(0).ToString("#.##") + " " + o.ToContractUnit;

                        if (!string.IsNullOrEmpty(o.ToContractType))
                            ToExpandedName = CommonExtensions.CoreTranslate("contract") + " - " + DisplayValue2 + " - " + o.ToContractType + " - " + o.ToContractVolume.GetValueOrDefault(0).ToString("#.##") + " " + o.ToContractUnit;
                    }
                    else if (ToType == "Bin")
                    {
                        DisplayValue2 = o.ToBinCode;
                        ToExpandedName = CommonExtensions.CoreTranslate("bin") + " - " + DisplayValue2;
                    }
                    else if (ToType == "Other")
                    {
                        DisplayValue2 = ToText;
                        ToExpandedName = CommonExtensions.CoreTranslate("other") + " - " + DisplayValue2;
                    }
                }

                DisplayValue3 = CropTypeString;

                if (!string.IsNullOrEmpty(CropDesc))
                    DisplayValue3 = DisplayValue3 + " - " + CropDesc;

                if (!string.IsNullOrEmpty(CropVariety))
                    DisplayValue3 = DisplayValue3 + " - " + CropVariety;

                if (!string.IsNullOrEmpty(Grade))
                    DisplayValue3 = DisplayValue3 + " - " + Grade;
            }
        }

        /// <summary>
        /// Copies the editable properties onto an existing FarmBinTransaction, overwriting every
        /// mapped column including the id. Display labels, the crop name, the factor and the
        /// sys_row values are not written. Any other IDataModel is ignored.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            if (model is FarmBinTransaction)
            {
                FarmBinTransaction o = model as FarmBinTransaction;


                o.fbt_id = Id;
                o.fbt_frm_id = FrmId;
                o.fbt_FromType = FromType;
                o.fbt_FromId = FromId;
                o.fbt_FromText = FromText;
                o.fbt_ToType = ToType;
                o.fbt_ToId = ToId;
                o.fbt_ToText = ToText;
                o.fbt_Date = Date;
                o.fbt_Volume = Volume;
                o.fbt_CropTypeId = CropTypeId;
                o.fbt_CropDesc = CropDesc;
                o.fbt_CropVariety = CropVariety;
                o.fbt_Grade = Grade;
                o.fbt_Moisture = Moisture;
                o.fbt_Protein = Protein;
                o.fbt_Weight = Weight;
                o.fbt_Other = Other;
                o.fbt_vec_src = VecSrc;
                o.fbt_usr = Usr;
                o.fbt_vol_entered = VolEntered;
                o.fbt_vol_entered_units = VolEnteredUnits;
                o.fbt_notes = Notes;
                o.fbt_FromYear = FromYear;
                o.fbt_net_volume = NetVolume;
                o.fbt_net_volume_unit = NetVolumeUnit;
                o.fbt_net_vol_entered_unit = NetVolumeEnteredUnit;
                o.fbt_net_vol_entered = NetVolumeEntered;
                o.fbt_ticket_number = Ticket;
                o.fbt_lot_number = Lot;
                o.fbt_truck = Truck;
                o.fbt_truck_group = TruckGroup;
                o.fbt_operator = Operator;
                o.fbt_fcn_id = FcnId;
                o.fbt_crew = Crew;
                o.fbt_quantity = Quantity;
                o.fbt_btu_id = BtuId;
                o.fbt_num_beds = NumBeds;
                o.fbt_locked = Locked;
            }
        }

        /// <summary>
        /// Returns a new FarmBinTransaction filled from the properties. It carries no sys_row_id or
        /// version, so callers that need them set them afterwards, as the light constructor does.
        /// </summary>
        public IDataModel FromViewModel()
        {
            FarmBinTransaction o = new FarmBinTransaction();
            this.FromViewModel(o);

            return o;
        }

        #endregion

        /// <summary>
        /// Wraps the light rows for a bin through the light constructor, so no per-row lookups run.
        /// Like every static getter here, it returns null instead of an empty list when the data
        /// layer gives null or no rows, so callers must check for null.
        /// </summary>
        public static List<FarmBinTransactionViewModel> GetByBinIdLight(int binId)
        {
            List<FarmBinTransactionLight> lfbtm = FarmBinTransactionLight.GetAllByBinId(binId);

            if (lfbtm != null && lfbtm.Count() > 0)
            {
                return lfbtm.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Wraps full records for a bin. Each one goes through ToViewModel, which runs its own bin,
        /// field or contract lookups, so the number of lookups grows with the row count.
        /// </summary>
        public static List<FarmBinTransactionViewModel> GetByBinId(int binId)
        {
            List<FarmBinTransaction> lfbtm = FarmBinTransaction.GetByBinId(binId);

            if (lfbtm != null && lfbtm.Count() > 0)
            {
                return lfbtm.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }
            else
            {
                return null;
            }
        }

        public static List<FarmBinTransactionViewModel> GetByContractId(int contractId)
        {
            List<FarmBinTransaction> lfbtm = FarmBinTransaction.GetByContractId(contractId);

            if (lfbtm != null && lfbtm.Count() > 0)
            {
                return lfbtm.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }
            else
            {
                return null;
            }
        }

        public static List<FarmBinTransactionViewModel> GetAllByFarmId(int farmId)
        {
            List<FarmBinTransaction> lfbtm = FarmBinTransaction.GetByFarmId(farmId);

            if (lfbtm != null && lfbtm.Count() > 0)
            {
                return lfbtm.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }
            else
            {
                return null;
            }
        }

        public static List<FarmBinTransactionViewModel> GetAllByFarmIdAndFromType(int farmId, string fromType)
        {
            List<FarmBinTransaction> lfbtm = FarmBinTransaction.GetAllByFarmIdAndFromType(farmId, fromType);

            if (lfbtm != null && lfbtm.Count() > 0)
            {
                return lfbtm.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps whatever list the data layer's GetOneByFarmIdAndFromType returns for the farm and
        /// source type, with the same null-on-empty rule.
        /// </summary>
        public static List<FarmBinTransactionViewModel> GetOneByFarmIdAndFromType(int farmId, string fromType)
        {
            List<FarmBinTransaction> lfbtm = FarmBinTransaction.GetOneByFarmIdAndFromType(farmId, fromType);

            if (lfbtm != null && lfbtm.Count() > 0)
            {
                return lfbtm.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The light counterpart of GetAllByFarmId: labels come from joined columns instead of
        /// per-row lookups.
        /// </summary>
        public static List<FarmBinTransactionViewModel> GetAllByFarmIdLight(int farmId)
        {
            List<FarmBinTransactionLight> lfbtm = FarmBinTransactionLight.GetAllByFarmId(farmId);

            if (lfbtm != null && lfbtm.Count() > 0)
            {
                return lfbtm.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }
            else
            {
                return null;
            }
        }

        public static List<FarmBinTransactionViewModel> GetByFieldId(int fieldId, int cropYear)
        {
            List<FarmBinTransaction> lfbtm = FarmBinTransaction.GetByFieldId(fieldId, cropYear);

            if (lfbtm != null && lfbtm.Count() > 0)
            {
                return lfbtm.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Collects distinct truck names from all of the farm's records. Only empty strings are
        /// filtered out, so a null truck value passes through and appears once in the result.
        /// Distinct uses default string equality, so names that differ only in case are kept apart.
        /// </summary>
        public static List<string> GetAllTrucksByFarmId(int farmId) 
        {
            List<FarmBinTransaction> lfbtm = FarmBinTransaction.GetByFarmId(farmId);

            if (lfbtm != null && lfbtm.Count() > 0)
            {
                return lfbtm.Where(x => x.fbt_truck != string.Empty).Select(x => x.fbt_truck).Distinct().ToList();
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// Looks up the crop type in the cached ViewModelBag.CodeCropTypes list by CropTypeId. A
        /// null id or no match leaves CropTypeString and BushelToTonne as they were.
        /// </summary>
        public void PopulateBushelToTonne()
        {
            if ( CropTypeId != null)
            {
                CodeCropType cct = ViewModelBag.CodeCropTypes.FirstOrDefault(x => x.cct_id == CropTypeId);

                if (cct != null)
                {
                    CropTypeString = cct.cct_name;
                    BushelToTonne = cct.cct_bushel_to_tonne.GetValueOrDefault(0);
                }
            }
        }

        /// <summary>
        /// Loads the record with the given id, keeps it as the backing model and refills all
        /// properties and labels from it.
        /// </summary>
        public void Get(int Id)
        {
            FarmBinTransaction fbd = new FarmBinTransaction().Get(Id);
            model = fbd;
            ToViewModel(model);
        }

        /// <summary>
        /// Sets Id to the next negative value that Database.Instance returns for the fbt_id column
        /// of FarmBinTransaction. It only sets the property and saves nothing.
        /// </summary>
        public void LeaseNewId()
        {
            Id = Database.Instance.GetNextNegativeId("FarmBinTransaction", "fbt_id");
        }

        /// <summary>
        /// Creates the backing record if none exists, copies the properties into it and inserts it.
        /// It then reads fbt_id back, so Id matches whatever value the insert left on the record.
        /// </summary>
        public void Insert()
        {
            if (model == null)
                model = new FarmBinTransaction();

            FromViewModel(model);
            model.Insert();
            this.Id = ((FarmBinTransaction)model).fbt_id;
        }

        /// <summary>
        /// Writes the properties into the backing model and updates it. The model must already be
        /// set by a loading constructor, Get or Insert, because this method does not create one.
        /// </summary>
        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        /// <summary>
        /// Before the transaction itself, deletes the first asset view model returned for this
        /// transaction's Id, if there is one; only that first entry of the list is deleted here.
        /// The properties are copied into the model first, so the delete runs on the current
        /// values.
        /// </summary>
        public void Delete()
        {
            List<FarmBinTransactionAssetViewModel> lfbtavm = FarmBinTransactionAssetViewModel.GetByFbtId(Id);
            if (lfbtavm != null && lfbtavm.Count > 0)
            {
                lfbtavm.First().Delete();
            }

            FromViewModel(model);
            model.Delete();
        }
    }
}
