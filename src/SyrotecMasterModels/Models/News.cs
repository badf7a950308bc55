/*
 * A news text stored together with the language it is written in, plus an integer key.
 */
using System;

namespace quaridex.SyrotecMasterModels.Models
{
    public class News
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public string Text { get; set; }
        public string Language { get; set; }
    }
}
