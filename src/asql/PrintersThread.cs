using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace quaridex.asql
{
    public class PrintersThread
    {
        private static readonly PrintersThread _instance = new PrintersThread();

        private PrintersThread() { }
        public static PrintersThread GetInstance()
        {
            return _instance;
        }

        /*******************
         * Start
         * --------
         * The printer thread
         * 
         * @param
         *  void
         * @return 
         *  void 
         ********************/
        public void Start()
        {

        }

        /*******************
         * PrintTableDatas
         * --------
         * The printer thread
         * 
         * @param
         *  messageNumber
         *  table to print the bon
         *  the TableDatas to print 
         * @return 
         *  void 
         ********************/
        public void PrintTableDatas(int? messageNumber, DAL.dtos.impl.TableHeaderDTO? table, List<DAL.dtos.impl.TableDataDTO>? datas)
        {
            // A null list prints nothing and marks nothing; table is still used below and must not
            // be null.
            if (datas == null) return;
            // All rows of this slip share one new event number, one above the table's highest;
            // it is the slip number printed on the bon.
            int number = (int)(DAL.daos.impl.TableDataDAO.GetInstance().MaxEventNumber(table.Id).GetValueOrDefault() + 1);
            datas.ForEach(td =>
            {
                td.EventNumber = number;
            });
            DAL.dtos.impl.PushMessageDTO bonMessage = new DAL.dtos.impl.PushMessageDTO
            {
                Action = "PRINT",
                Subject = "BON",
                MessageId = messageNumber != null ? messageNumber.ToString() : null,
                Object = "1",
                Params = "text=" + Createbon(table, datas),
                GlobalAcf = 2,
                Pushdatetime = DateTimeOffset.Now.ToUnixTimeMilliseconds(),
                OrganizationId = orga.GetOrgNumberNegative()
            };

            ServerProvider.ServerPushTaskThread.GetInstance().PrintBon(bonMessage);

            datas.ForEach(td =>
            {
                td.Printed = "Y";
            });
            // Each row is saved on its own after the slip is handed over for printing.
            foreach (DAL.dtos.impl.TableDataDTO td in datas)
            {
                DAL.daos.impl.TableDataDAO.GetInstance().CreateUpdate(td);
            }
        }

        /*******************
         * Createbon
         * --------
         * Builds the bon text
         * 
         * @param
         *  table to print the bon
         *  the TableDatas to print 
         * @return 
         *  the bon text 
         ********************/
        private string Createbon(DAL.dtos.impl.TableHeaderDTO? table, List<DAL.dtos.impl.TableDataDTO> datas)
        {
            string output ="&INIT&&NEWLINE&&FONT2&&DOUBLE&BON&NEWLINE&";

            // The first row decides the title: finance type 1 prints BON, any other STORNO. An
            // empty list throws here.
            if (datas[0].FinancetypeId != (int)enums.FinanceTypes.FINANCE_TYPE_SALES)
            {
                output = "&INIT&&NEWLINE&&FONT2&&DOUBLE&STORNO&NEWLINE&";
            }
                 
            string tableheaderBonString = "&FONT1&"
                    + "&FONT1&"
                    + "&FONT4&Tisch:&FONT1&"
                    + "&FONT4&&DOUBLE&table.number            &FONT1&"
                    + "&NEWLINE&" 
                    + "&FONT1&"
                    + "&FONT1&------------------------------------------" 
                    + "&NEWLINE&";
            // The footer names the waiter of the first row, as the first row also decides the title.
            DAL.dtos.impl.WaiterDTO waiter = DAL.daos.impl.WaiterDAO.GetInstance().ReadById(datas[0].WaiterId);
            string header = "&FONT1&"
                    +"&FONT1&"
                    +"&DOUBLE&  &FONT1&"
                    +"&FONT2&&DOUBLE&  1&FONT1&"
                    + "&FONT1&&DOUBLE& x &FONT1&"
                    + "&FONT2&&COLORON&FAX                    &FONT1&"
                    + "&COLOROFF&&FONT1& a &FONT1&        &NEWLINE&&NEWLINE&" 
                    + "&FONT1&&NEWLINE&&NEWLINE&" 
                    + "&FONT1&&FONT1&------------------------------------------"
                    + "&NEWLINE&" 
                    + "&FONT1&" + DateTime.Now.ToString("dd.MM.yyyy") + " "
                    + "&FONT1& - "
                    + "&FONT1&" + DateTime.Now.ToString("HH:mm:ss") + " "
                    + "&FONT1& - "
                    + "&FONT1&BON:&FONT1&" + datas[0].EventNumber + "          &NEWLINE&"
                    +"&FONT1&&FONT1&Bediener: &FONT1&" + waiter?.Name + "                &FONT1&#&FONT1&" + waiter?.Number + "        &NEWLINE&&FULLCUT&";

            // The table number is put in place of the "table.number" marker in the template.
            string tableHeaderString = tableheaderBonString.Replace("table.number", table.TableNumber);
            string articleString = "&FONT2&&DOUBLE&article.count  &FONT1&&FONT1&x &FONT2&article.name         &FONT1&&FONT1&  article.price  &NEWLINE&";

            StringBuilder sb = new StringBuilder();
            foreach (DAL.dtos.impl.TableDataDTO data in datas)
            {
                // Each row gives one line with its count, article name and amount in their slots.
                sb.Append(articleString.Replace("article.count", data.Count.ToString()).Replace("article.price", HelperClasses.MathImpl.Convert(data.Balance).ToString("0.00")).Replace("article.name",data.Articlename));
            }         

            return output + tableHeaderString + sb.ToString() + header;
        }
    }

}
