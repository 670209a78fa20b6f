/*
 * Holds one tree node, with path strings for itself, its parent, first and last child and next
 * sibling, plus occurrence limits, nullability and paired restriction lists, and renders limits
 * and restrictions as one text line.
 */
using CommandLine;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;


namespace RALNEVOPribevexCmd
{
    internal class NodeInfo
    {
        public string Name { get; set; }
        public string Annotation { get; set; }
        public string ParentPath { get; set; }
        public string LastChildPath { get; set; }
        public string FirstChildPath { get; set; }
        public string NextSiblingPath { get; set; }
        public string Path { get; set; }
        public bool isLeaf { get; set; }
        public string BaseTypeName { get; set; }
        public int MaxOcc { get; set; }
        public int MinOcc { get; set; }
        public bool Nullable { get; set; }
        /// <summary>
        /// Group bounds start at 1 when not set, while MaxOcc and MinOcc start at 0.
        /// </summary>
        public int GroupMaxOcc { get; set; } = 1;
        public int GroupMinOcc { get; set; } = 1;

        public List<string> RestrictNames { get; set; }
        public List<string> RestrictValues { get; set; }

        public override string ToString()
        {
            string limits = string.Format("MaxOcc={0}, MinOcc={1}, Nullable={2}", MaxOcc, MinOcc, Nullable);
            string Restricts = "";
            if (this.RestrictNames != null)
            {
                // Names and values are paired by index, and Zip stops at the shorter list, so
                // unmatched trailing entries are dropped.
                var fields = RestrictNames
                        .Zip(RestrictValues, (n, v) => new { Name = n, Value = v });
                foreach (var item in fields)
                {
                    // Each pair is written value first: name "a" with value "1" gives "1=a".
                    Restricts += item.Value + "=" + item.Name + " ";
                }
                Restricts = Restricts.TrimEnd(' ');
            }
            // With no pairs, only the limits are returned, such as "MaxOcc=1, MinOcc=0,
            // Nullable=False"; otherwise ", 1=a" is appended.
            return Restricts == "" ? limits : limits + ", " + Restricts;
        }
    }
}
