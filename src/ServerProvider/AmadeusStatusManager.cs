/*
 * Sets the next auto-increment id of the table data and table header tables to one past their
 * largest id. The archive table is consulted only when the live table gives no maximum. For
 * example, if the live table is empty and the archive maximum is 120, the next id is 121. If
 * neither table has ids, nothing changes.
 */
using quaridex.DAL.daos.impl;

namespace quaridex.ServerProvider
{
    public static class SyrotecStatusManager
    {
        public static void Startup()
        {
            SetTableDataId();
            SetTableHeaderId();
        }

        public static void SetTableDataId()
        {
            long? maxid = TableDataDAO.GetInstance().MaxID();
            if (!maxid.HasValue)
            {
                maxid = TableDataArchiveDAO.GetInstance().MaxID();
            }

            if (maxid.HasValue)
            {
                TableDataDAO.GetInstance().SetAutoIncrementId(maxid.Value + 1);
            }
        }

        public static void SetTableHeaderId()
        {
            long? maxid = TableHeaderDAO.GetInstance().MaxID();
            if (!maxid.HasValue)
            {
                maxid = TableHeaderArchiveDAO.GetInstance().MaxID();
            }

            if (maxid.HasValue)
            {
                TableHeaderDAO.GetInstance().SetAutoIncrementId(maxid.Value + 1);
            }
        }
    }
}
