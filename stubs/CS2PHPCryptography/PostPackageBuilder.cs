// Replaces PostPackageBuilder of the CS2PHPCryptography library (not served by any registry):
// collects named POST variables (AddVariable, as Cloud.UploadLog calls it) for HttpControl.Post.
using System.Collections.Generic;
using System.Net.Http;

namespace CS2PHPCryptography
{
    public class PostPackageBuilder
    {
        private readonly List<KeyValuePair<string, string>> _variables = new List<KeyValuePair<string, string>>();

        public void AddVariable(string name, string value)
        {
            _variables.Add(new KeyValuePair<string, string>(name, value ?? ""));
        }

        internal HttpContent Build()
        {
            return new FormUrlEncodedContent(_variables);
        }
    }
}
