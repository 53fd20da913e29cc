/*
 * Returns SQL for a view that totals, for each contract id, the gross and net volumes of bin
 * transactions whose target type is 'Contract'.
 */
namespace Mitevex.Core.DatabaseViews
{
    public static class FarmContractCurrentDeliveredView
    {
        public static string ViewCreateString
        {
            get
            {
                // Null volumes count as zero, and a null net volume falls back to the gross
                // volume; for example, rows (100, net 90) and (50, net null) give 150 delivered
                // and 140 net.
                return "create view FarmContractCurrentDeliveredView\r\n                        as\r\n\r\n                        SELECT fbt_toid as fcn_id, \r\n\t                        SUM(IFNULL(fbt_volume,0)) AS current_delivered,\r\n\t                        SUM(COALESCE(fbt_net_volume, fbt_volume, 0)) AS current_net_delivered\r\n                          FROM FarmBinTransaction \r\n                         WHERE fbt_totype = 'Contract' \r\n                         GROUP BY fbt_toid";
            }
        }
    }
}
