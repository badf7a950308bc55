/*
 * Pairs an integer limit with a list of per-zcount counts; zcounts stays null until assigned,
 * because nothing initializes it.
 */
using System.Collections.Generic;

using quaridex.DAL.dtos.impl;

namespace quaridex.json_models.stammdaten
{
    public class splitInfos
    {
        public int limit { get; set; }
        public List<splitZcount> zcounts { get; set; }
    }

    public class splitZcount
    {
        public int zcount { get; set; }
        public long count { get; set; }
    }
}
