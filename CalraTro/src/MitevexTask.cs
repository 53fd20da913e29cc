/*
 * Loads a session's task and all its related records into one object in the constructor, so the
 * property getters do no database work later. The constructor rejects a null session, reads the
 * task, and then looks up two field-detail records for the task's field, one for year 0 and one
 * for the crop year. After that it loads the session's materials and its seed, fertilizer,
 * pesticide, implement, asset and operator lists, plus the condition when there is one. The id
 * properties read from the session and from those field details. The GetSessionMaterial overloads
 * link an application row to a material in the preloaded Materials by snm_id.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CalraTro
{
    /// <summary>
    /// Condition stays null when the session has no condition, and CfFieldId and CfGrownCropId are
    /// null when their field detail was not found.
    /// </summary>
    public class MitevexTask
    {
        private FieldDetail _field;
        private FieldDetail _grownCrop;

        public MitevexTask(Session session)
        {
            if (session == null) { throw new ArgumentNullException("session"); }
            this.Session = session;
            // Task must be set before the field lookups, because both of them read tsk_fld_id from
            // it.
            Task = session.GetTask();
            // The year-0 record feeds CfFieldId and the crop-year record feeds CfGrownCropId, and
            // both read fld_cf_fld_id.
            _field = FieldDetail.GetByIdAndYear(Task.tsk_fld_id, 0);
            _grownCrop = FieldDetail.GetByIdAndYear(Task.tsk_fld_id, Task.tsk_crop_year);
            this.Materials = SessionMaterial.GetBySessionID(session.ssn_id);
            this.Seeds = Session.GetSeeds(session.ssn_id);
            this.Fertilizers = Session.GetFertilizers(session.ssn_id);
            this.Pesticides = Session.GetPesticides(session.ssn_id);
            this.Implements = Session.GetImplements(session.ssn_id);
            this.Assets = Session.GetAssets(session.ssn_id);
            this.Operators = Session.GetOperators(session.ssn_id);
            SessionCondition cond = session.GetCondition();
            if (cond != null) { Condition = new MitevexCondition(cond); }
        }

        public Session Session { get; set; }
        public SessionTask Task { get; set; }
        public MitevexCondition Condition { get; set; }
        public List<SessionMaterial> Materials { get; set; }
        public List<SeedDetail> Seeds { get; set; }
        public List<SoilPlacementActualLight> Fertilizers { get; set; }
        public List<PesticideApplication> Pesticides { get; set; }
        public List<SessionImplement> Implements { get; set; }
        public List<SessionAsset> Assets { get; set; }
        public List<SessionOperator> Operators { get; set; }

        public String RowId
        {
            get
            {
                // RowId comes from sys_row_id, whereas CfTaskGuid uses the separate
                // ssn_session_id.
                return this.Session.sys_row_id.ToString();
            }
        }
        public byte[] RowVersion
        {
            get
            {
                return this.Session.sys_row_version;
            }
        }

        public long? CfFieldId
        {
            get
            {
                if (_field == null) { return null; }
                else { return _field.fld_cf_fld_id; }
            }
        }

        public long? CfGrownCropId
        {
            get
            {
                if (_grownCrop == null) { return null; }
                else { return _grownCrop.fld_cf_fld_id; }
            }
        }

        public String CfTaskGuid
        {
            get
            {
                return Session.ssn_session_id.ToString();
            }
        }

        public String Name
        {
            get
            {
                return Task.tsk_name;
            }
        }

        public bool IsInteresting()
        {
            // Materials and Condition are not checked, so a session with only materials or a
            // condition counts as not interesting.
            return Seeds.Any() || Fertilizers.Any() || Pesticides.Any() || Implements.Any() || Assets.Any() || Operators.Any();
        }

        /// <summary>
        /// Gets associated session material for the pesticide application or null
        /// </summary>
        /// <param name="pesticideApplication"></param>
        /// <returns>SessionMaterial or null</returns>
        public SessionMaterial GetSessionMaterial(PesticideApplication pesticideApplication)
        {
            // When pta_snm_id is null, no search is made. Otherwise an id of 7 returns the first
            // loaded material whose snm_id is 7, or null if there is none.
            if (pesticideApplication.pta_snm_id == null) { return null; }
            else { return Materials.FirstOrDefault(o => o.snm_id == pesticideApplication.pta_snm_id.Value); }
        }

        /// <summary>
        /// Gets associated session material for the fertilizer or null
        /// </summary>
        /// <param name="fertilizer"></param>
        /// <returns>SessionMaterial or null</returns>
        public SessionMaterial GetSessionMaterial(SoilPlacementActualLight fertilizer)
        {
            // The same lookup as for pesticides, keyed on spa_snm_id.
            if (fertilizer.spa_snm_id == null) { return null; }
            else { return Materials.FirstOrDefault(o => o.snm_id == fertilizer.spa_snm_id.Value); }
        }

        /// <summary>
        /// Gets associated session material for the seed detail or null
        /// </summary>
        /// <param name="seedDetail"></param>
        /// <returns>SessionMaterial or null</returns>
        public SessionMaterial GetSessionMaterial(SeedDetail seedDetail)
        {
            // The same lookup, keyed on sed_snm_id.
            if (seedDetail.sed_snm_id == null) { return null; }
            else { return Materials.FirstOrDefault(o => o.snm_id == seedDetail.sed_snm_id.Value); }
        }
    }
}
