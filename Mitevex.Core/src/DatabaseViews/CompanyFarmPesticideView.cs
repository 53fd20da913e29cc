/*
 * Returns SQL for a view listing pesticide and company pairs, with a null farm id for rows from
 * PesticideCompanyView and the real farm id for farm-bound Pesticide rows.
 */
namespace Mitevex.Core.DatabaseViews
{
    public static class CompanyFarmPesticideView
    {
        public static string ViewCreateString
        {
            get
            {
                // UNION ALL keeps duplicate rows, and the output column names come from the first
                // SELECT.
                return " CREATE VIEW CompanyFarmPesticideView\r\n                        as\r\n                        select pcv_pst_id, pcv_cmp_id, null as pfv_frm_id\r\n                         from PesticideCompanyView\r\n\r\n                        union all\r\n\r\n                        select pst_id, pst_cmp_id, pst_frm_id\r\n                         from Pesticide where pst_frm_id is not null";
            }
        }
    }
}
