using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Annotation
    /// </summary>
    public class Annotation
    {
        /// <summary>
        /// Builds an annotation from a status's annotation element, which holds one child named
        /// by the annotation's type, whose children are its attributes, e.g.
        /// &lt;annotation&gt;&lt;book&gt;&lt;title&gt;...&lt;/title&gt;&lt;/book&gt;&lt;/annotation&gt;
        /// </summary>
        /// <param name="annotation">The annotation element</param>
        /// <returns>The annotation, or null when the element is missing or empty</returns>
        public static Annotation CreateAnnotation(XElement annotation)
        {
            XElement type = annotation == null ? null : annotation.Elements().FirstOrDefault();
            if (type == null)
            {
                return null;
            }

            return new Annotation
            {
                Type = type.Name.LocalName,
                Attributes = type.Elements().ToDictionary(attr => attr.Name.LocalName, attr => attr.Value)
            };
        }

        /// <summary>
        /// Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Attributes
        /// </summary>
        public Dictionary<string, string> Attributes { get; set; }
    }
}
