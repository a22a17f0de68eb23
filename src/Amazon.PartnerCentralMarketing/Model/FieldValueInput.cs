using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// The value given for a template field.
    /// </summary>
    public partial class FieldValueInput
    {
        /// <summary>
        /// Gets and sets the property FieldId.
        /// <para>
        /// The ID of the field.
        /// </para>
        /// </summary>
        public string FieldId { get; set; }

        // Check to see if FieldId property is set
        internal bool IsSetFieldId()
        {
            return this.FieldId != null;
        }

        /// <summary>
        /// Gets and sets the property Value.
        /// <para>
        /// The value of the field.
        /// </para>
        /// </summary>
        public TemplateFieldValue Value { get; set; }

        // Check to see if Value property is set
        internal bool IsSetValue()
        {
            return this.Value != null;
        }
    }
}
