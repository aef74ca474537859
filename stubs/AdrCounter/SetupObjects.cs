/*
 * Stand-in for an ADR counter (a device, which is not here): the setup objects the counter holds,
 * as a tree of records [tag][length][value] (the length in the ASN.1 definite form: below 128 one
 * octet, else 0x80 + n and n octets, most significant first). The tree is read from a setup file
 * (whose identifier octets carry class and constructed bits above the five-bit tag) and answers
 * the protocol's setup object requests, whose identifiers are the bare tags (an identifier octet
 * counts by its tag alone). A record not marked constructed is kept as it came; it is read as
 * records of its own only when a request goes deeper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AdrCounterStandIn
{
    public sealed class SetupObjects
    {
        private readonly Node _root = new Node();

        /// <summary>Reads the records of a setup file into the tree.</summary>
        public void Load(byte[] setupFile)
        {
            _root.Children = ReadRecords(setupFile) ?? throw new InvalidDataException("The setup file cannot be read.");
            _root.Value = null;
        }

        /// <summary>The value at the path of tags, encoded; null when there is none.</summary>
        public byte[] GetValue(IReadOnlyList<int> path)
        {
            var node = Find(path, false);
            return node == null ? null : Encode(node);
        }

        public void SetValue(IReadOnlyList<int> path, byte[] value)
        {
            var node = Find(path, true);
            node.Value = value;
            node.Children = null;
        }

        /// <summary>
        /// Takes in the records of a set request: a record whose object holds records is merged
        /// into them; any other record replaces the value there.
        /// </summary>
        public bool Merge(byte[] records)
        {
            var parsed = ReadRecords(records);
            if (parsed == null || parsed.Count == 0)
            {
                return false;
            }

            MergeInto(_root, parsed);
            return true;
        }

        private static void MergeInto(Node target, SortedDictionary<int, Node> records)
        {
            var children = ChildrenOf(target) ?? new SortedDictionary<int, Node>();
            target.Children = children;
            target.Value = null;
            foreach (var record in records)
            {
                if (children.TryGetValue(record.Key, out var existing) && existing.Children != null)
                {
                    var inner = record.Value.Children ?? ReadRecords(record.Value.Value);
                    if (inner != null && inner.Count > 0)
                    {
                        MergeInto(existing, inner);
                        continue;
                    }
                }

                children[record.Key] = record.Value;
            }
        }

        /// <summary>Encodes the path's tags around the value: the form a get request is answered with.</summary>
        public static byte[] Wrap(IReadOnlyList<int> path, byte[] value)
        {
            var encoded = value;
            for (var i = path.Count - 1; i >= 0; i--)
            {
                var output = new MemoryStream();
                output.WriteByte((byte)path[i]);
                WriteLength(output, encoded.Length);
                output.Write(encoded, 0, encoded.Length);
                encoded = output.ToArray();
            }

            return encoded;
        }

        private Node Find(IReadOnlyList<int> path, bool create)
        {
            var node = _root;
            foreach (var tag in path)
            {
                var children = ChildrenOf(node);
                if (children == null)
                {
                    if (!create)
                    {
                        return null;
                    }

                    children = new SortedDictionary<int, Node>();
                }

                node.Children = children;
                node.Value = null;
                if (!children.TryGetValue(tag, out var child))
                {
                    if (!create)
                    {
                        return null;
                    }

                    child = new Node { Value = Array.Empty<byte>() };
                    children[tag] = child;
                }

                node = child;
            }

            return node;
        }

        private static SortedDictionary<int, Node> ChildrenOf(Node node)
        {
            if (node.Children != null)
            {
                return node.Children;
            }

            return node.Value == null ? new SortedDictionary<int, Node>() : ReadRecords(node.Value);
        }

        private static byte[] Encode(Node node)
        {
            if (node.Children == null)
            {
                return node.Value ?? Array.Empty<byte>();
            }

            var output = new MemoryStream();
            foreach (var child in node.Children)
            {
                var value = Encode(child.Value);
                output.WriteByte((byte)child.Key);
                WriteLength(output, value.Length);
                output.Write(value, 0, value.Length);
            }

            return output.ToArray();
        }

        /// <summary>The records of the data, or null when the data is not a run of whole records.</summary>
        private static SortedDictionary<int, Node> ReadRecords(byte[] data)
        {
            var records = new SortedDictionary<int, Node>();
            var position = 0;
            while (position < data.Length)
            {
                var identifier = data[position++];
                if (!TryReadLength(data, ref position, out var length) || position + length > data.Length)
                {
                    return null;
                }

                var value = data.Skip(position).Take(length).ToArray();
                position += length;
                var node = new Node { Value = value };
                if ((identifier & 0x20) != 0)
                {
                    node.Children = ReadRecords(value);
                    if (node.Children == null)
                    {
                        return null;
                    }

                    node.Value = null;
                }

                records[identifier & 0x1F] = node;
            }

            return records;
        }

        private static bool TryReadLength(byte[] data, ref int position, out int length)
        {
            length = 0;
            if (position >= data.Length)
            {
                return false;
            }

            var first = data[position++];
            if (first < 0x80)
            {
                length = first;
                return true;
            }

            var octets = first & 0x7F;
            if (octets == 0 || octets > 3 || position + octets > data.Length)
            {
                return false;
            }

            for (var i = 0; i < octets; i++)
            {
                length = (length << 8) | data[position++];
            }

            return true;
        }

        private static void WriteLength(Stream output, int length)
        {
            if (length < 0x80)
            {
                output.WriteByte((byte)length);
                return;
            }

            var octets = length > 0xFFFF ? 3 : length > 0xFF ? 2 : 1;
            output.WriteByte((byte)(0x80 | octets));
            for (var i = octets - 1; i >= 0; i--)
            {
                output.WriteByte((byte)(length >> (8 * i)));
            }
        }

        private sealed class Node
        {
            public byte[] Value;
            public SortedDictionary<int, Node> Children;
        }
    }
}
