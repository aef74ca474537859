/*
 * Holds a class tree as a fixed array of 768 nodes and reads and writes it as one block, in node
 * order, from streams, byte sequences or XML. Nodes beyond the data a binary read supplies are
 * reset to NotUsed with exit branches, so older node contents do not survive a shorter read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public class ClassTreeNodes : IAdrObjectBlock, IXmlConvertible
    {
        private const int MaximumTreeNodes = 768;

        public ClassTreeNodes()
        {
            nodes = new ClassTreeNode[MaximumTreeNodes];
            for (var i = 0; i < nodes.Length; i++)
            {
                nodes[i] = new ClassTreeNode();
            }
        }

        private readonly ClassTreeNode[] nodes;

        [LocalizedDisplayName("DataLength")]
        public int DataLength => nodes[0].DataLength * nodes.Length;

        public int Length => nodes.Length;

        /// <summary>
        /// Reads nodes in order while length budget remains, subtracting what each node consumed,
        /// and resets the remaining nodes once it runs out. A positive budget below nine reaching a
        /// node makes that node's Read throw.
        /// </summary>
        public long Read(Stream input, long maximumLength)
        {
            long dataRead = 0;
            var maximumRemaining = maximumLength;
            foreach (ClassTreeNode node in nodes)
            {
                if (maximumRemaining > 0)
                {
                    var read = node.Read(input, maximumRemaining);
                    dataRead += read;
                    maximumRemaining -= read;
                }
                else
                {
                    node.Reset();
                }
            }

            return dataRead;
        }

        public bool Write(Stream output)
        {
            foreach (ClassTreeNode node in nodes)
            {
                node.Write(output);
            }

            return true;
        }

        /// <summary>
        /// The input is copied to a list so each node can take its own slice. With maximumLength
        /// 100 and nine-byte nodes, 11 nodes are read, the other 757 are reset, and the sequence
        /// after byte 99 is returned.
        /// </summary>
        public IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            List<byte> callData = inputData.ToList();
            int nodeDataLength = nodes[0].DataLength;
            var nodesWithDataCount = Math.Min(nodes.Length, maximumLength / nodeDataLength);
            for (var i = 0; i < nodes.Length; i++)
            {
                ClassTreeNode node = nodes[i];
                if (i < nodesWithDataCount)
                {
                    node.Read(callData.Skip(nodeDataLength * i).Take(nodeDataLength), nodeDataLength);
                }
                else
                {
                    node.Reset();
                }
            }

            return callData.Skip(nodeDataLength * nodesWithDataCount);
        }

        /// <summary>
        /// Child elements fill nodes from index 0 in document order. Non-element children are
        /// skipped, nodes after the last child keep their previous contents, and the Index
        /// attribute is not consulted.
        /// </summary>
        public object FromXmlElement(XmlElement element)
        {
            var i = 0;
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement treeElement = node as XmlElement;
                if (treeElement != null)
                {
                    nodes[i] = nodes[i].FromXmlElement(treeElement) as ClassTreeNode;
                    i++;
                }
            }

            return this;
        }

        /// <summary>
        /// Writes all 768 nodes, each with its array position as Index.
        /// </summary>
        public XmlElement ToXmlElement(XmlDocument document)
        {
            var root = document.CreateElement("ClassTree");
            foreach (XmlElement nodeElement in nodes.Select((node, index) => node.ToXmlElement(document, index)))
            {
                root.AppendChild(nodeElement);
            }

            return root;
        }

        public ClassTreeNode this[int i] => nodes[i];
    }
}
