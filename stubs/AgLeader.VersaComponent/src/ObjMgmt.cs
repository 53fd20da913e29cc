// Stand-in for the management objects of the display vendor's setup-file SDK
// (AgLeader.VersaComponent): the setup objects a caller fills in (AgLVSetupObjMgmt*) and the
// management objects that AgLVSetup.AddObject makes of them (AgLVObjMgmt*), which later setup
// objects and files refer to. Only the members the callers use.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using AgLeader.VersaComponent.BaseTypes;

namespace AgLeader.VersaComponent
{
    public interface AgLVIObjMgmtField
    {
        Guid ObjectID { get; }
    }

    public interface AgLVIObjMgmtPrescriptionRateProduct
    {
        Guid ObjectID { get; }

        AgLVUnit ManagementUnits { get; }
    }

    public interface AgLVIObjMgmtProductAppliedMixProductEntry
    {
        Guid ObjectID { get; }
    }

    /// <summary>
    /// What a caller fills in before adding it to the setup. Check returns why the setup refuses
    /// the object, or null.
    /// </summary>
    public abstract class AgLVSetupObjMgmt : AgLVObjBase
    {
        public string Name { get; set; }

        internal virtual string Check(AgLVSetup setup)
        {
            return string.IsNullOrWhiteSpace(Name) ? $"{GetType().Name} {ObjectID} has no name." : null;
        }

        internal abstract AgLVObjMgmt Create();

        internal virtual IEnumerable<XElement> Content()
        {
            yield break;
        }
    }

    /// <summary>
    /// An object held by the setup, made from the setup object it keeps as Source.
    /// </summary>
    public abstract class AgLVObjMgmt : AgLVObjBase
    {
        protected AgLVObjMgmt(AgLVSetupObjMgmt source)
        {
            ObjectID = source.ObjectID;
            Source = source;
        }

        internal AgLVSetupObjMgmt Source { get; }

        public string Name => Source.Name;
    }

    public class AgLVObjMgmtBusiness : AgLVObjMgmt
    {
        internal AgLVObjMgmtBusiness(AgLVSetupObjMgmt source) : base(source) { }
    }

    public class AgLVObjMgmtFarm : AgLVObjMgmt
    {
        internal AgLVObjMgmtFarm(AgLVSetupObjMgmt source) : base(source) { }
    }

    public class AgLVObjMgmtField : AgLVObjMgmt, AgLVIObjMgmtField
    {
        internal AgLVObjMgmtField(AgLVSetupObjMgmt source) : base(source) { }
    }

    public class AgLVObjMgmtPerson : AgLVObjMgmt
    {
        internal AgLVObjMgmtPerson(AgLVSetupObjMgmt source) : base(source) { }
    }

    public class AgLVObjMgmtProduct : AgLVObjMgmt, AgLVIObjMgmtPrescriptionRateProduct
    {
        internal AgLVObjMgmtProduct(AgLVSetupObjMgmtProduct source) : base(source) { }

        public AgLVProductUsageType UsageType => ((AgLVSetupObjMgmtProduct)Source).UsageType;

        public AgLVUnit ManagementUnits => ((AgLVSetupObjMgmtProduct)Source).ManagementUnits;
    }

    public class AgLVObjMgmtProductPlanted : AgLVObjMgmtProduct
    {
        internal AgLVObjMgmtProductPlanted(AgLVSetupObjMgmtProductPlanted source) : base(source) { }
    }

    public class AgLVObjMgmtProductApplied : AgLVObjMgmtProduct, AgLVIObjMgmtProductAppliedMixProductEntry
    {
        internal AgLVObjMgmtProductApplied(AgLVSetupObjMgmtProduct source) : base(source) { }
    }

    public class AgLVObjMgmtProductAppliedMix : AgLVObjMgmtProduct
    {
        internal AgLVObjMgmtProductAppliedMix(AgLVSetupObjMgmtProductAppliedMix source) : base(source) { }
    }

    public class AgLVSetupObjMgmtBusiness : AgLVSetupObjMgmt
    {
        internal override AgLVObjMgmt Create() => new AgLVObjMgmtBusiness(this);
    }

    public class AgLVSetupObjMgmtFarm : AgLVSetupObjMgmt
    {
        public AgLVSetupObjMgmtFarm(AgLVObjMgmtBusiness business)
        {
            Business = business;
        }

        public AgLVObjMgmtBusiness Business { get; }

        internal override string Check(AgLVSetup setup)
        {
            return base.Check(setup) ?? setup.CheckParent<AgLVObjMgmtBusiness>(this, Business);
        }

        internal override AgLVObjMgmt Create() => new AgLVObjMgmtFarm(this);
    }

    public class AgLVSetupObjMgmtField : AgLVSetupObjMgmt, AgLVIObjMgmtField
    {
        public AgLVSetupObjMgmtField(AgLVObjMgmtFarm farm)
        {
            Farm = farm;
        }

        public AgLVObjMgmtFarm Farm { get; }

        public double CalculatedArea { get; set; }

        public double OfficialArea { get; set; }

        public double TotalArea { get; set; }

        internal override string Check(AgLVSetup setup)
        {
            return base.Check(setup) ?? setup.CheckParent<AgLVObjMgmtFarm>(this, Farm);
        }

        internal override AgLVObjMgmt Create() => new AgLVObjMgmtField(this);
    }

    public class AgLVSetupObjMgmtPerson : AgLVSetupObjMgmt
    {
        public string AddressCountry { get; set; }
        public string AddressExtendedAddress { get; set; }
        public string AddressLocality { get; set; }
        public string AddressMainAddress { get; set; }
        public string AddressPostalCode { get; set; }
        public string AddressRegion { get; set; }
        public string ApplicatorLicNumber { get; set; }
        public string BusinessEmailAddress { get; set; }
        public string BusinessPhoneNumber { get; set; }
        public string HomeEmailAddress { get; set; }
        public string HomePhoneNumber { get; set; }
        public string Memo { get; set; }
        public string MobilePhoneNumber { get; set; }

        internal override AgLVObjMgmt Create() => new AgLVObjMgmtPerson(this);
    }

    public abstract class AgLVSetupObjMgmtProduct : AgLVSetupObjMgmt
    {
        public AgLVUnit ManagementUnits { get; set; }

        public AgLVProductGroupType GroupType { get; set; }

        public AgLVProductUsageType UsageType { get; set; }
    }

    public class AgLVSetupObjMgmtProductPlanted : AgLVSetupObjMgmtProduct
    {
        public AgLVSetupObjMgmtProductPlanted()
        {
        }

        /// <summary>
        /// A setup copy of a planted product already in the setup: same id and values, so adding
        /// it again updates that product.
        /// </summary>
        public AgLVSetupObjMgmtProductPlanted(AgLVObjMgmtProductPlanted product)
        {
            var source = (AgLVSetupObjMgmtProductPlanted)product.Source;
            ObjectID = product.ObjectID;
            Name = source.Name;
            ManagementUnits = source.ManagementUnits;
            GroupType = source.GroupType;
            UsageType = source.UsageType;
            CropType = source.CropType;
        }

        public AgLVProductCropType CropType { get; set; }

        internal override AgLVObjMgmt Create() => new AgLVObjMgmtProductPlanted(this);
    }

    public class AgLVSetupObjMgmtProductApplied : AgLVSetupObjMgmtProduct
    {
        public bool IsRestrictedUseProduct { get; set; }

        public string GovernmentalNumber { get; set; }

        public string Manufacturer { get; set; }

        internal override AgLVObjMgmt Create() => new AgLVObjMgmtProductApplied(this);
    }

    public class AgLVSetupObjMgmtProductAppliedMix : AgLVSetupObjMgmtProduct
    {
        private readonly List<XElement> _entries = new List<XElement>();

        public double BaseAmount { get; set; }

        /// <summary>
        /// Adds an applied product with its amount per BaseAmount of mix; a product is taken once.
        /// </summary>
        public bool AddMixEntry(AgLVIObjMgmtProductAppliedMixProductEntry product, double amount, bool isCarrier, AgLVUnit units, List<AgLVErrorItem> errors)
        {
            if (product == null || amount < 0 || _entries.Exists(o => (Guid)o.Attribute("Product") == product.ObjectID))
            {
                errors.Add(new AgLVErrorItem(AgLVErrorType.Error, $"Mix {Name}: mix entry {product?.ObjectID} with amount {amount} refused."));
                return false;
            }

            _entries.Add(new XElement("MixEntry", new XAttribute("Product", product.ObjectID), new XAttribute("Amount", amount), new XAttribute("IsCarrier", isCarrier), new XAttribute("Units", units)));
            return true;
        }

        internal override IEnumerable<XElement> Content() => _entries;

        internal override AgLVObjMgmt Create() => new AgLVObjMgmtProductAppliedMix(this);
    }
}
