using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Walks an XML answer node by node for the unmarshallers. Read stops on start elements, end
    /// elements and attributes (namespace declarations aside); text is read by the primitive
    /// unmarshallers. Depth counts the elements open after the node: the root element stands at
    /// depth 1, its end at depth 0, and an attribute one deeper than its element. An empty element
    /// (&lt;a/&gt;) is followed by an end element like any other.
    /// </summary>
    public class XmlUnmarshallerContext : UnmarshallerContext
    {
        private const string XmlnsNamespace = "http://www.w3.org/2000/xmlns/";

        private enum NodeKind { None, StartElement, EndElement, Attribute }

        private readonly List<string> _path = new List<string>();
        private XmlReader _reader;
        private NodeKind _kind;
        private bool _started;
        private bool _inAttributes;
        private bool _pendingEnd;

        /// <summary>
        /// Constructs the context over an answer's body.
        /// </summary>
        public XmlUnmarshallerContext(Stream responseStream, bool maintainResponseBody, IWebResponseData responseData, bool isException = false)
            : base(responseStream, maintainResponseBody, responseData, isException)
        {
        }

        /// <summary>True until the first Read.</summary>
        public bool IsStartOfDocument => !_started;

        /// <summary>Whether the node last read is a start element.</summary>
        public bool IsStartElement => _kind == NodeKind.StartElement;

        /// <summary>Whether the node last read is an end element.</summary>
        public bool IsEndElement => _kind == NodeKind.EndElement;

        /// <summary>Whether the node last read is an attribute of the element before it.</summary>
        public bool IsAttribute => _kind == NodeKind.Attribute;

        /// <summary>The depth of the node last read.</summary>
        public int CurrentDepth => _path.Count + (IsAttribute ? 1 : 0);

        /// <summary>
        /// Moves to the next start element, end element or attribute; false at the end of the XML.
        /// </summary>
        public bool Read()
        {
            _started = true;
            if (_inAttributes)
            {
                while (_reader.MoveToNextAttribute())
                {
                    if (_reader.NamespaceURI == XmlnsNamespace)
                        continue;
                    _kind = NodeKind.Attribute;
                    return true;
                }
                _reader.MoveToElement();
                _inAttributes = false;
            }
            if (_pendingEnd)
            {
                _pendingEnd = false;
                return EndElement();
            }
            if (this.IsEmptyResponse)
                return Ended();
            if (_reader == null)
                _reader = XmlReader.Create(this.Stream, new XmlReaderSettings { CloseInput = false, IgnoreComments = true, IgnoreProcessingInstructions = true });
            while (_reader.Read())
            {
                if (_reader.NodeType == XmlNodeType.Element)
                {
                    _path.Add(_reader.LocalName);
                    _kind = NodeKind.StartElement;
                    _pendingEnd = _reader.IsEmptyElement;
                    _inAttributes = _reader.HasAttributes;
                    return true;
                }
                if (_reader.NodeType == XmlNodeType.EndElement)
                    return EndElement();
            }
            return Ended();
        }

        /// <summary>
        /// Moves to the next node, and says whether it still stands inside the element that stands
        /// at the target depth (false on that element's end, or any end above it).
        /// </summary>
        public bool ReadAtDepth(int targetDepth)
        {
            if (!Read())
                return false;
            return !(IsEndElement && CurrentDepth < targetDepth);
        }

        /// <summary>
        /// Whether the node last read is a start element or attribute at the end of the path, e.g.
        /// "fcaPolicyVersions/item", whose first step stands at the target depth.
        /// </summary>
        public bool TestExpression(string expression, int targetDepth)
        {
            if (!IsStartElement && !IsAttribute)
                return false;
            var steps = expression.Split('/');
            if (targetDepth < 1 || CurrentDepth != targetDepth + steps.Length - 1)
                return false;
            for (int i = 0; i < steps.Length; i++)
            {
                int depth = targetDepth + i;
                string name = IsAttribute && depth == CurrentDepth ? _reader.LocalName : _path[depth - 1];
                if (name != steps[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the text of the attribute, or of the element, last read; an element's text is
        /// read through its end element, which becomes the node last read. Null on any other node.
        /// </summary>
        internal string ReadText()
        {
            if (IsAttribute)
                return _reader.Value;
            if (!IsStartElement)
                return null;
            if (_inAttributes)
            {
                _reader.MoveToElement();
                _inAttributes = false;
            }
            if (_pendingEnd)
            {
                _pendingEnd = false;
                EndElement();
                return string.Empty;
            }
            var text = new StringBuilder();
            int depth = _reader.Depth;
            while (_reader.Read() && !(_reader.NodeType == XmlNodeType.EndElement && _reader.Depth == depth))
            {
                if (_reader.Depth == depth + 1 && (_reader.NodeType == XmlNodeType.Text || _reader.NodeType == XmlNodeType.CDATA
                    || _reader.NodeType == XmlNodeType.Whitespace || _reader.NodeType == XmlNodeType.SignificantWhitespace))
                    text.Append(_reader.Value);
            }
            EndElement();
            return text.ToString();
        }

        private bool EndElement()
        {
            _path.RemoveAt(_path.Count - 1);
            _kind = NodeKind.EndElement;
            return true;
        }

        private bool Ended()
        {
            _kind = NodeKind.None;
            return false;
        }
    }
}
