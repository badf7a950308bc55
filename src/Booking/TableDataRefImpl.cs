/*
 * Holds one main booking row and the sub-lines that refer to it, as built by
 * CompressionManagerImpl. It compares itself with another group (EqualData) and folds equal
 * sub-lines into copies (GetCompressedTableDataRef). It also lists all its rows and produces an
 * MD5 signature over the head and its sub-lines. Row equality and the signature text come from
 * TableDataManager.
 */
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace quaridex.Booking
{
    public class TableDataRefImpl : ITableDataRef
    {
        /// <summary>
        /// CompressionManagerImpl fills this list and may replace it with the compressed one.
        /// </summary>
        public List<TableDataDTO> _refTableData { get; set; }

        /// <summary>
        /// Head row. Its Count and Balance are changed in place when lines are merged or
        /// cancellations are netted.
        /// </summary>
        public TableDataDTO _mainTableData { get; set; }

        private List<long> _usedTableDataIds { get; set; } = new List<long>();

        private TableDataDTO td = null;

        public TableDataRefImpl(TableDataDTO td)
        {
            this.td = td;
            this._mainTableData = td;
            this._refTableData = new List<TableDataDTO>();
        }

        /// <summary>
        /// Two groups are equal when their heads agree on article, unit price, sort order,
        /// cancellation reason and additional info, and their compressed sub-lines match. For
        /// example, equal heads where one side has two compressed sub-lines and the other has one
        /// give false.
        /// </summary>
        public bool EqualData(ITableDataRef tdref)
        {
            if (_mainTableData == null && tdref._mainTableData == null)
            {
                return true;
            }

            if (_mainTableData == null || tdref._mainTableData == null)
            {
                return false;
            }

            if (_mainTableData.ArticleId == tdref._mainTableData.ArticleId
                && _mainTableData.PricePerUnit == tdref._mainTableData.PricePerUnit
                && _mainTableData.SortorderId == tdref._mainTableData.SortorderId
                && _mainTableData.Cancellationreason == tdref._mainTableData.Cancellationreason
                && _mainTableData.Addinfo == tdref._mainTableData.Addinfo
                )
            { }
            else
            {
                return false;
            }

            // When both sub-line lists are null, there is nothing more to compare.
            if (_refTableData == null && tdref._refTableData == null)
            {
                return true;
            }

            List<TableDataDTO> compressed = GetCompressedTableDataRef();
            List<TableDataDTO> c = tdref.GetCompressedTableDataRef();


            // Different numbers of compressed sub-lines mean different groups.
            if (compressed.Count != c.Count)
            {
                return false;
            }

            foreach (TableDataDTO it in compressed)
            {
                // Only finance type and article have to match. The sub-lines' counts and prices
                // may differ.
                TableDataDTO cmp = c.Find(cpref => cpref.FinancetypeId == it.FinancetypeId && cpref.ArticleId == it.ArticleId);
                if (cmp != null
                    && cmp.Count != 0)
                {
                    continue;
                }
                else
                {
                    return false;
                }
            }


            return true;
        }

        /// <summary>
        /// Merges sub-lines that TableDataManager thinks are equal by summing count and balance on
        /// a copy of the first DTO, so the sub-lines themselves stay as they are. Captive-supply
        /// lines with zero balance are skipped, and zero-count results are removed.
        /// </summary>
        public List<TableDataDTO> GetCompressedTableDataRef()
        {



            // A null or empty list gives a new empty list, never null.
            if (_refTableData == null || _refTableData.Count() == 0)
            {
                return new List<TableDataDTO>();
            }

            List<TableDataDTO> compressed = new List<TableDataDTO>();

            foreach (TableDataDTO refs in _refTableData)
            {
                if (refs.CaptiveSupplyFintypeId != null && refs.CaptiveSupplyFintypeId != 0)
                {
                    bool zeroBalance = refs.Balance == 0;
                    if (zeroBalance)
                    {
                        continue;
                    }
                }


                // Looks for a line already in compressed that TableDataManager reports equal to
                // this one.
                TableDataDTO d = RefTableDataContains(compressed, refs);

                if (d != null)
                {
                    //Course Compilation
                    if (_mainTableData.Article.Type.Equals(SalesArticleType.COURSE_COMPILATION.ToString()) && (refs.CaptiveSupplyFintypeId == null || refs.CaptiveSupplyFintypeId == 0))
                    {
                        // In a course compilation, equal ordinary sub-lines stay separate lines,
                        // and the DTO itself is added, not a copy.
                        compressed.Add(refs);
                    }
                    else
                    {
                        // For example, a line of 2 units with balance 9 followed by 1 unit with
                        // balance 4.50 gives 3 units with balance 13.50.
                        d.Balance += refs.Balance;
                        d.Count += refs.Count;

                        if (refs.CaptiveSupplyFintypeId != null && refs.CaptiveSupplyFintypeId != 0)
                        {
                            if (d.Count != 0)
                            {
                                // Captive-supply lines get a new average price: balance 12 over
                                // count 3 gives 4. A zero count keeps the incoming line's price
                                // instead of dividing by zero.
                                d.PricePerUnit = d.Balance / d.Count;
                            }
                            else
                            {
                                d.PricePerUnit = refs.PricePerUnit;
                            }

                            d.Coursepriceprint += refs.Coursepriceprint;
                        }
                    }
                }
                else
                {
                    compressed.Add(refs.Copy());
                }

            }


            // Runs backwards so removals do not shift items not yet visited. For example, a sale
            // of 1 summed with its cancellation of -1 disappears here.
            for (int i = (compressed.Count - 1); i >= 0; i--)
            {
                if (compressed[i].Count == 0)
                {
                    compressed.RemoveAt(i);
                }
            }

            return compressed;

        }

        /// <summary>
        /// Head first, then the sub-lines in their current order. Each call builds a new list.
        /// </summary>
        public List<TableDataDTO> TableDataList
        {
            get
            {
                List<TableDataDTO> list = new List<TableDataDTO>();
                list.Add(this._mainTableData);

                if (this._refTableData != null)
                {
                    list.AddRange(this._refTableData);
                }
                return list;
            }
        }


        /// <summary>
        /// True for article groups; false for payment rows or a missing head.
        /// </summary>
        public bool IsArticle()
        {
            return this._mainTableData != null && _mainTableData.ArticleId != 0;
        }


        /// <summary>
        /// Returns the first row in result that TableDataManager.EqualTableData reports equal to
        /// reftd, or null.
        /// </summary>
        private TableDataDTO RefTableDataContains(List<TableDataDTO> result, TableDataDTO reftd)
        {
            if (result == null)
            {
                return null;
            }

            foreach (TableDataDTO d in result)
            {
                if (TableDataManager.GetInstance().EqualTableData(d, reftd))
                {
                    return d;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns an MD5 hex digest of the main line's signature data, with one "_"-joined part
        /// added per sub-line. Each of those parts is built from its sub-line.
        /// </summary>
        public string getCalculatedSignature()
        {
            // GetDataForSignature gets false for the head and true for each sub-line. The sub-line
            // order changes the hash.
            string result = TableDataManager.GetInstance().GetDataForSignature(false, this._mainTableData);
            foreach (TableDataDTO refs in this._refTableData)
            {
                result = result + "_" + TableDataManager.GetInstance().GetDataForSignature(true, refs);
            }

            return this.MD5Hash(result);
        }

        private string MD5Hash(string input)
        {
            // An empty signature text yields an empty string, not a hash.
            if (String.IsNullOrEmpty(input))
            {
                return String.Empty;
            }

            StringBuilder md5hash = new StringBuilder();
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            // The text is UTF-8 encoded. Each of the 16 digest bytes becomes two lowercase hex
            // digits, so the result has 32 characters.
            byte[] result = md5.ComputeHash(new UTF8Encoding().GetBytes(input));

            for (int i = 0; i < result.Length; i++)
            {
                md5hash.Append(result[i].ToString("x2"));
            }

            return md5hash.ToString();
        }
    }
}
