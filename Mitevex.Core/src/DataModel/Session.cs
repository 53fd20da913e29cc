using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// One work session on a task, with the materials, implements, assets and operators used.
    /// </summary>
    public class Session : DataModelBase<Session>
    {
        [PrimaryKey]
        public int ssn_id { get; set; }
        public int ssn_tsk_id { get; set; }
        public Guid ssn_session_id { get; set; }

        /// <summary>
        /// Appended right after a column name, so that column must hold the session-material id.
        /// The single ? is bound to the session id, so each query takes exactly one parameter.
        /// </summary>
        private const string OfMaterials = " in (select snm_id from SessionMaterial where snm_ssn_id = ?)";

        /// <summary>
        /// Seeds, fertilizers and pesticides reach a session only through its SessionMaterial rows.
        /// A row whose material id is null never matches the in list.
        /// </summary>
        public static List<SeedDetail> GetSeeds(int ssnId)
        {
            return Database.Instance.Query<SeedDetail>("select * from SeedDetail where sed_snm_id" + OfMaterials, ssnId);
        }

        public static List<SoilPlacementActualLight> GetFertilizers(int ssnId)
        {
            // Reads the SoilPlacementActual table but returns the light type, which does not
            // derive from DataModelBase.
            return Database.Instance.Query<SoilPlacementActualLight>("select * from SoilPlacementActual where spa_snm_id" + OfMaterials, ssnId);
        }

        public static List<PesticideApplication> GetPesticides(int ssnId)
        {
            return Database.Instance.Query<PesticideApplication>("select * from PesticideApplication where pta_snm_id" + OfMaterials, ssnId);
        }

        /// <summary>
        /// Implements, assets and operators hold the session id directly, so no material lookup is
        /// needed.
        /// </summary>
        public static List<SessionImplement> GetImplements(int ssnId)
        {
            return Database.Instance.Query<SessionImplement>("select * from SessionImplement where sim_ssn_id = ?", ssnId);
        }

        public static List<SessionAsset> GetAssets(int ssnId)
        {
            return Database.Instance.Query<SessionAsset>("select * from SessionAsset where sas_ssn_id = ?", ssnId);
        }

        public static List<SessionOperator> GetOperators(int ssnId)
        {
            return Database.Instance.Query<SessionOperator>("select * from SessionOperator where sop_ssn_id = ?", ssnId);
        }
    }

    public class SessionTask : DataModelBase<SessionTask>
    {
        [PrimaryKey]
        public int tsk_id { get; set; }
        public int tsk_fld_id { get; set; }
        public int tsk_crop_year { get; set; }
        public string tsk_name { get; set; }
    }

    public class SessionCondition : DataModelBase<SessionCondition>
    {
        public int snc_ssn_id { get; set; }
        public string snc_app_method { get; set; }
        public string snc_sky_conditions { get; set; }
        public string snc_soil_conditions { get; set; }
        public string snc_soil_type { get; set; }
        public string snc_growth_stage { get; set; }
        public double? snc_humidity { get; set; }
        public double? snc_temperature { get; set; }
        public double? snc_wind_direction { get; set; }
        public double? snc_wind_gust_speed { get; set; }
        public double? snc_wind_speed { get; set; }

        /// <summary>
        /// Returns null when the session has no condition row. When there are several, only one
        /// comes back, and with no order by it is not fixed which one.
        /// </summary>
        public SessionCondition GetBySessionID(int ssnId)
        {
            return Database.Instance.Query<SessionCondition>("select * from SessionCondition where snc_ssn_id = ?", ssnId).FirstOrDefault();
        }
    }

    public class SessionMaterial : DataModelBase<SessionMaterial>
    {
        [PrimaryKey]
        public int snm_id { get; set; }
        public int snm_ssn_id { get; set; }

        public static List<SessionMaterial> GetBySessionID(int ssnId)
        {
            return Database.Instance.Query<SessionMaterial>("select * from SessionMaterial where snm_ssn_id = ?", ssnId);
        }
    }

    public class SessionImplement : DataModelBase<SessionImplement>
    {
        public int sim_ssn_id { get; set; }
    }

    public class SessionAsset : DataModelBase<SessionAsset>
    {
        public int sas_ssn_id { get; set; }
    }

    public class SessionOperator : DataModelBase<SessionOperator>
    {
        public int sop_ssn_id { get; set; }
    }

    public class SeedDetail : DataModelBase<SeedDetail>
    {
        public int? sed_snm_id { get; set; }
    }

    public class PesticideApplication : DataModelBase<PesticideApplication>
    {
        public int? pta_snm_id { get; set; }
    }

    public class SoilPlacementActual : DataModelBase<SoilPlacementActual>
    {
        public int? spa_snm_id { get; set; }
    }

    /// <summary>
    /// A fertilizer placement read for a session.
    /// </summary>
    public class SoilPlacementActualLight
    {
        public int? spa_snm_id { get; set; }
    }
}
