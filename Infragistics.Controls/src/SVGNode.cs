/*
 * Defines the tree that SVGParser builds: an abstract node with id, classes, transform, a parent
 * link and a child list, plus the root and group element types. Each concrete type reports its
 * kind through NodeType, and IsPresentationNode checks that kind to decide whether presentation
 * attributes apply.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls
{
    internal abstract class SVGNode
    {
        public virtual SVGNodeType NodeType { get; }

        public string ID { get; internal set; }

        public Transform Transform { get; internal set; }

        public string Classes { get; internal set; }

        public SVGNode Parent { get; internal set; }

        public List<SVGNode> Children { get; internal set; }

        /// <summary>
        /// Nodes start with no children and an identity transform; the parser replaces Transform
        /// only when a transform attribute is present.
        /// </summary>
        public SVGNode(SVGNode parent)
        {
            this.Children = new List<SVGNode>();
            this.Transform = Transform.Identity;
            this.Parent = parent;
        }

        /// <summary>
        /// A base node has no brush to pass down and returns null.
        /// </summary>
        public virtual SVGBrush GetInheritedBrush(SVGAttributeType attributeType) { return null; }

        public bool IsPresentationNode()
        {
            return NodeType == SVGNodeType.Rect || NodeType == SVGNodeType.Line || NodeType == SVGNodeType.Circle || NodeType == SVGNodeType.Ellipse || NodeType == SVGNodeType.Path || NodeType == SVGNodeType.Root || NodeType == SVGNodeType.Group;
        }
    }

    internal class SVGRoot : SVGPresentationNode
    {
        public override SVGNodeType NodeType
        {
            get
            {
                return SVGNodeType.Root;
            }
        }

        public double Width { get; internal set; }

        public double Height { get; internal set; }

        public Rect ViewBox { get; internal set; }

        /// <summary>
        /// The root never has a parent, even when the parser finds it nested inside another
        /// element.
        /// </summary>
        public SVGRoot() : base(null) { }
    }

    internal class SVGGroup : SVGPresentationNode
    {
        public override SVGNodeType NodeType
        {
            get
            {
                return SVGNodeType.Group;
            }
        }

        public SVGGroup(SVGNode parent) : base(parent) { }
    }
}
