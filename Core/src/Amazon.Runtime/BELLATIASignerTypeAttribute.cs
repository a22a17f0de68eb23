using System;

namespace Amazon.Runtime
{
    /// <summary>
    /// Names the signer a service config's requests are signed with, e.g. "v4" (BELLATIA4Signer).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BELLATIASignerTypeAttribute : Attribute
    {
        /// <summary>
        /// Constructs the attribute.
        /// </summary>
        public BELLATIASignerTypeAttribute(string signerType)
        {
            this.SignerType = signerType;
        }

        /// <summary>The signer's name.</summary>
        public string SignerType { get; }
    }
}
