/*
 * Wraps a setup card that is opened from a file path, and maps farm-model objects (clients, farms,
 * fields, operators, products, tags, markers) onto entries in the card's collections. Lookups by
 * SUID return null when nothing matches. The create methods reuse the model object's XREF as the
 * new entry's SUID when it is a valid SUID not yet in the collection; otherwise the collection
 * assigns one. The entry's SUID is then written back into XREF, which links the model object to
 * that entry. Get-or-create calls chain from field to farm to grower, so each parent exists before
 * its child is added.
 */
using CNHVoyager2;
using Brimeto.Ag.FarmModel;

namespace Brimeto.Ag.FarmModel.CNH
{
    public class CNHSetupCard
    {
        private readonly string _path;
        /// <summary>
        /// Every collection and lookup below goes through this instance, so it must be created and
        /// opened before any other member is used.
        /// </summary>
        private ICNHV2SetupCard _card;

        /// <summary>
        /// Builds the card object through the licensed factory, then opens the file at path right
        /// away, so a new instance already holds the card's contents.
        /// </summary>
        public CNHSetupCard(string path)
        {
            _path = path;
            CNHV2ClassFactory.CreateInstanceLic("1C675C9A-93C4-469A-8248-91E27587733A", ref _card);
            _card.OpenCard(_path);
        }

        public ICNHV2SetupFarmColl SetupFarmCollection => _card.SetupFarmCollection;
        public ICNHV2SetupGrowerColl SetupGrowerCollection => _card.SetupGrowerCollection;
        public ICNHV2SetupMarkerColl SetupMarkerCollection => _card.SetupMarkerCollection;
        public ICNHV2SetupOperatorColl SetupOperatorCollection => _card.SetupOperatorCollection;
        public ICNHV2SetupProductColl SetupProductCollection => _card.SetupProductCollection;
        public ICNHV2SetupTagColl SetupTagCollection => _card.SetupTagCollection;

        /// <summary>
        /// Saves the current state of the card, including any entries added through the create
        /// methods.
        /// </summary>
        public void WriteCard(CNHRepository repository)
        {
            _card.WriteCard();
        }

        #region Grower
        /// <summary>
        /// IsGrowerInColl fills grower through its ref argument only when the SUID is found; a
        /// false result maps to null.
        /// </summary>
        public ICNHV2SetupGrower GetGrower(string suid)
        {
            ICNHV2SetupGrower grower = null;
            if (!_card.SetupGrowerCollection.IsGrowerInColl(ref suid, ref grower))
                return null;

            return grower;
        }

        /// <summary>
        /// Shared by every instance in the process. CreateGrower writes the card's SUID back into
        /// XREF, so this object's XREF can change after its first use.
        /// </summary>
        static readonly Client DefaultClient = new Client(Helper.DefaultClientSUID.ToString())
        {
            Name = Helper.DefaultClientName,
            XREF = Helper.DefaultClientSUID,
        };
        /// <summary>
        /// A null client falls back to DefaultClient. A grower is created only when no grower with
        /// the client's XREF exists.
        /// </summary>
        public ICNHV2SetupGrower GetOrCreateGrower(Client fmClient)
        {
            if(fmClient == null)
                fmClient = DefaultClient;
            return GetGrower(fmClient.XREF) ?? CreateGrower(fmClient);
        }

        /// <summary>
        /// Example: if XREF is a valid SUID that is absent from the card, the new grower gets that
        /// SUID. If XREF is invalid or already taken, the collection assigns a fresh SUID. In both
        /// cases obj.XREF is overwritten with the result.
        /// </summary>
        public ICNHV2SetupGrower CreateGrower(BaseObject obj)
        {
            if (obj == null)
                return null;
            ICNHV2SetupGrower cnhObj = null;
            var cnhObjCode = obj.XREF;
            if(Helper.IsValidSUID(cnhObjCode) && !_card.SetupGrowerCollection.IsGrowerInColl(ref cnhObjCode, ref cnhObj))
                _card.SetupGrowerCollection.NewSetupGrower(ref cnhObj, cnhObjCode);
            else
                _card.SetupGrowerCollection.NewSetupGrower(out cnhObj);
            // Name and XREF are copied only when the collection returned an entry.
            if (cnhObj != null)
            {
                cnhObj.Name = obj.Name;
                obj.XREF = cnhObj.SUID;
            }

            return cnhObj;
        }
        #endregion

        #region Farm
        public ICNHV2SetupFarm GetFarm(string suid)
        {
            ICNHV2SetupFarm farm = null;
            if (!_card.SetupFarmCollection.IsFarmInColl(ref suid, ref farm))
                return null;

            return farm;
        }

        static readonly Farm DefaultFarm = new Farm(Helper.DefaultFarmSUID.ToString())
        {
            Name = Helper.DefaultFarmName,
            XREF = Helper.DefaultFarmSUID,
            Client = DefaultClient,
        };
        /// <summary>
        /// The grower is linked only when the farm is newly created; a farm that already exists
        /// keeps its current grower. A null farm falls back to DefaultFarm, which belongs to
        /// DefaultClient.
        /// </summary>
        public ICNHV2SetupFarm GetOrCreateFarm(Farm fmFarm)
        {
            if(fmFarm == null)
                fmFarm = DefaultFarm;
            var farm = GetFarm(fmFarm.XREF);
            if (farm == null)
            {
                farm = CreateFarm(fmFarm);
                farm.SetupGrower = GetOrCreateGrower(fmFarm.Client);
            }

            return farm;
        }

        /// <summary>
        /// Uses the same SUID rule as CreateGrower, applied to the card's farm collection.
        /// </summary>
        public ICNHV2SetupFarm CreateFarm(BaseObject obj)
        {
            if (obj == null)
                return null;
            ICNHV2SetupFarm cnhObj = null;
            var cnhObjCode = obj.XREF;
            if(Helper.IsValidSUID(cnhObjCode) && !_card.SetupFarmCollection.IsFarmInColl(ref cnhObjCode, ref cnhObj))
                _card.SetupFarmCollection.NewSetupFarm(ref cnhObj, cnhObjCode);
            else
                _card.SetupFarmCollection.NewSetupFarm(out cnhObj);
            if (cnhObj != null)
            {
                cnhObj.Name = obj.Name;
                obj.XREF = cnhObj.SUID;
            }

            return cnhObj;
        }
        #endregion

        #region Field
        /// <summary>
        /// Resolves the farm first; an unknown farm SUID gives null.
        /// </summary>
        public ICNHV2SetupField GetField(string suid, string farmSUID)
        {
            return GetField(suid, GetFarm(farmSUID));
        }
        /// <summary>
        /// Fields live in the collection of their own farm, so a field SUID is only found under the
        /// farm it was created in.
        /// </summary>
        public ICNHV2SetupField GetField(string suid, ICNHV2SetupFarm farm)
        {
            ICNHV2SetupField field = null;
            if (farm == null || !farm.SetupFieldCollection.IsFieldInColl(ref suid, ref field))
                return null;

            return field;
        }

        /// <summary>
        /// Makes sure the farm, and through it the grower, exist before the field is looked up or
        /// added, so the field always lands under that farm.
        /// </summary>
        public  ICNHV2SetupField GetOrCreateField(Field fmField)
        {
            if (fmField == null)
                return null;
            var farm = GetOrCreateFarm(fmField.Farm);
            return GetField(fmField.XREF, farm) ?? CreateField(fmField, farm);
        }

        /// <summary>
        /// farm is dereferenced, so it must not be null; obj may be null, in which case the
        /// collection assigns the SUID and nothing is written back. Unlike growers and farms, the
        /// field's Name is not copied.
        /// </summary>
        public  ICNHV2SetupField CreateField(BaseObject obj, ICNHV2SetupFarm farm)
        {
            ICNHV2SetupField cnhObj = null;
            var cnhObjCode = obj?.XREF;
            if(Helper.IsValidSUID(cnhObjCode) && !farm.SetupFieldCollection.IsFieldInColl(ref cnhObjCode, ref cnhObj))
                farm.SetupFieldCollection.NewSetupField(ref cnhObj, cnhObjCode);
            else
                farm.SetupFieldCollection.NewSetupField(out cnhObj);

            if (obj != null)
                obj.XREF = cnhObj.SUID;
            return cnhObj;
        }
        #endregion

        #region Operator
        public ICNHV2SetupOperator GetOperator(string suid)
        {
            ICNHV2SetupOperator op = null;
            if (!_card.SetupOperatorCollection.IsOperatorInColl(ref suid, ref op))
                return null;

            return op;
        }

        /// <summary>
        /// obj may be null; when it is not, its XREF is overwritten with the operator's SUID.
        /// </summary>
        public ICNHV2SetupOperator CreateOperator(BaseObject obj)
        {
            ICNHV2SetupOperator cnhObj = null;
            var cnhObjCode = obj?.XREF;
            if(Helper.IsValidSUID(cnhObjCode) && !_card.SetupOperatorCollection.IsOperatorInColl(ref cnhObjCode, ref cnhObj))
                _card.SetupOperatorCollection.NewSetupOperator(out cnhObj);
            else
                _card.SetupOperatorCollection.NewSetupOperator(out cnhObj);
            if (obj != null)
                obj.XREF = cnhObj.SUID;

            return cnhObj;
        }
        #endregion

        #region Product
        public ICNHV2SetupProduct GetProduct(string suid)
        {
            ICNHV2SetupProduct prod = null;
            if (!_card.SetupProductCollection.IsProductInColl(ref suid, ref prod))
                return null;

            return prod;
        }

        /// <summary>
        /// Uses the same SUID rule as the other create methods; a null obj gets a
        /// collection-assigned SUID and no write-back.
        /// </summary>
        public ICNHV2SetupProduct CreateProduct(BaseObject obj)
        {
            ICNHV2SetupProduct prod = null;
            var prodCode = obj?.XREF;
            if(Helper.IsValidSUID(prodCode) && !_card.SetupProductCollection.IsProductInColl(ref prodCode, ref prod))
                _card.SetupProductCollection.NewSetupProduct(ref prod, prodCode);
            else
                _card.SetupProductCollection.NewSetupProduct(out prod);
            if (obj != null)
                obj.XREF = prod.SUID;

            return prod;
        }
        #endregion

        #region Tag
        /// <summary>
        /// Tags follow the same rule: a valid, unused XREF becomes the SUID, and otherwise the
        /// collection picks one.
        /// </summary>
        public ICNHV2SetupTag CreateTag(BaseObject obj)
        {
            ICNHV2SetupTag cnhObj = null;
            var cnhObjCode = obj?.XREF;
            if(Helper.IsValidSUID(cnhObjCode) && !_card.SetupTagCollection.IsTagInColl(ref cnhObjCode, ref cnhObj))
                _card.SetupTagCollection.NewSetupTag(ref cnhObj, cnhObjCode);
            else
                _card.SetupTagCollection.NewSetupTag(out cnhObj);

            if (obj != null)
                obj.XREF = cnhObj.SUID;
            return cnhObj;
        }
        #endregion
        
        #region Marker
        /// <summary>
        /// Internal, so only callers inside this assembly can add markers. The SUID is chosen and
        /// written back as for tags.
        /// </summary>
        internal ICNHV2SetupMarker CreateMarker(BaseObject obj)
        {
            ICNHV2SetupMarker cnhObj = null;
            var cnhObjCode = obj?.XREF;
            if(Helper.IsValidSUID(cnhObjCode) && !_card.SetupMarkerCollection.IsSetupMarkerInColl(ref cnhObjCode, ref cnhObj))
                _card.SetupMarkerCollection.NewSetupMarker(ref cnhObj, cnhObjCode);
            else
                _card.SetupMarkerCollection.NewSetupMarker(out cnhObj);

            if (obj != null)
                obj.XREF = cnhObj.SUID;
            return cnhObj;
        }
        #endregion
    }
}
