using System.Collections.Generic;

namespace Amazon.Runtime.Documents
{
    /// <summary>
    /// A free-form JSON value: null (the default), a bool, a number, a string, a list of documents
    /// or a map from string to document.
    /// </summary>
    public readonly struct Document
    {
        private readonly object _value;

        /// <summary>A boolean document.</summary>
        public Document(bool value) { _value = value; }

        /// <summary>A number document.</summary>
        public Document(double value) { _value = value; }

        /// <summary>A string document; a null string makes a null document.</summary>
        public Document(string value) { _value = value; }

        /// <summary>A list document.</summary>
        public Document(List<Document> values) { _value = values; }

        /// <summary>A map document.</summary>
        public Document(Dictionary<string, Document> values) { _value = values; }

        /// <summary>The value: null, bool, double, string, List&lt;Document&gt; or Dictionary&lt;string, Document&gt;.</summary>
        internal object Value => _value;

        /// <summary>Whether the document is null.</summary>
        public bool IsNull() => _value == null;

        /// <summary>The boolean the document holds.</summary>
        public bool AsBool() => (bool)_value;

        /// <summary>The number the document holds.</summary>
        public double AsDouble() => (double)_value;

        /// <summary>The string the document holds.</summary>
        public string AsString() => (string)_value;

        /// <summary>The list the document holds.</summary>
        public List<Document> AsList() => (List<Document>)_value;

        /// <summary>The map the document holds.</summary>
        public Dictionary<string, Document> AsDictionary() => (Dictionary<string, Document>)_value;
    }
}
