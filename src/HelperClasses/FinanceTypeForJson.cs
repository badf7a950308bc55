/*
 * Holds one finance entry's type, name, number, balance text, DebName and additional-info flag as
 * values set once through the constructor, since every setter is private.
 */
using System;

namespace quaridex.HelperClasses
{
    public class FinanceTypeForJson
    {
        public string Type { get; private set; }
        public string Name { get; private set; }
        public int Number { get; private set; }
        public string Balance { get; private set; }
        public string DebName { get; private set; }
        public bool IsAddInfo { get; private set; }

        /// <summary>
        /// Each argument is copied unchanged into its property, with no checks, so nulls and empty
        /// strings pass straight through.
        /// </summary>
        public FinanceTypeForJson(string type, string name, int number, string balance, string debName, bool isAddInfo)
        {
            this.Type = type;
            this.Name = name;
            this.Number = number;
            this.Balance = balance;
            this.DebName = debName;
            this.IsAddInfo = isAddInfo;
        }
    }
}
