/*
 * Collects the Result entries of a command together with one JsonBase document, each readable and
 * replaceable through its get and set methods.
 */
using System.Collections.Generic;
using obvidor.jsonmodels;

namespace quaridex.asql
{
    public class Results
    {
        private JsonBase jsonBase;

        public void SetJsonBase(JsonBase document)
        {
            this.jsonBase = document; 
        }

        public JsonBase GetJsonBase()
        {
            return this.jsonBase;
        }
        public List<Result> resultList = new List<Result>();

        /// <summary>
        /// Returns the live list itself, so items that callers add change this object's results.
        /// </summary>
        public List<Result> getResultList()
        {
            return resultList;
        }

        public void setResultList(List<Result> resultList)
        {
            this.resultList = resultList;
        }
    }
}
