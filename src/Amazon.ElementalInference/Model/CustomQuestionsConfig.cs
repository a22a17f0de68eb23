using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// The custom questions configuration.
    /// </summary>
    public partial class CustomQuestionsConfig
    {
        /// <summary>
        /// Gets and sets the property Scene.
        /// <para>
        /// The question set asked of each scene.
        /// </para>
        /// </summary>
        public QuestionSetReference Scene { get; set; }

        // Check to see if Scene property is set
        internal bool IsSetScene()
        {
            return this.Scene != null;
        }

        /// <summary>
        /// Gets and sets the property Shot.
        /// <para>
        /// The question set asked of each shot.
        /// </para>
        /// </summary>
        public QuestionSetReference Shot { get; set; }

        // Check to see if Shot property is set
        internal bool IsSetShot()
        {
            return this.Shot != null;
        }
    }
}
