/*
 * Collects the hyperlinks for an exported image and builds the HTML map element listing their
 * areas. Each added link widens a running bounding box, because the X1 and Y1 setters accept only
 * smaller values and X2 and Y2 only larger ones. GetMapElement then offsets every area from that
 * box's top-left corner. Clear empties the list and resets the box, and the local and external
 * counts decide whether any map is written at all.
 */
namespace FlowBreeze
{
    using System;
    using System.Collections.Generic;

    public class ExportHyperlinks
    {
        /// <summary>
        /// These fields hold the bounding box. The minima start at float.MaxValue and the maxima at
        /// 0 so the first link sets them, which also means X2 and Y2 never fall below 0.
        /// </summary>
        private float _x1;
        private float _x2;
        private float _y1;
        private float _y2;
        private const string MAP_NAME = "flowchart-link_map";

        public ExportHyperlinks()
        {
            this.Links = new List<ExportHyperlink>();
            this._x1 = float.MaxValue;
            this._x2 = 0f;
            this._y1 = float.MaxValue;
            this._y2 = 0f;
        }

        /// <summary>
        /// The setters only ever widen the box. For example, links spanning X 10–50 and then 30–80
        /// leave X1 = 10 and X2 = 80.
        /// </summary>
        public void AddLink(ExportHyperlink link)
        {
            this.Links.Add(link);
            this.X1 = link.X1;
            this.X2 = link.X2;
            this.Y1 = link.Y1;
            this.Y2 = link.Y2;
        }

        public void Clear()
        {
            this.Links.Clear();
            this._x1 = float.MaxValue;
            this._x2 = 0f;
            this._y1 = float.MaxValue;
            this._y2 = 0f;
        }

        /// <summary>
        /// When external is true, only links not marked local are written; otherwise every link is
        /// written. If no link qualifies, the result is an empty string rather than an empty map.
        /// </summary>
        public string GetMapElement(bool external, float scale)
        {
            string map = "";
            if ((external ? this.ExternalCount : this.TotalCount) > 0)
            {
                // MapName gives the same name for the image's usemap attribute.
                string mapStart = Environment.NewLine + "<map name='" + MAP_NAME + "'>";
                string areas = "";
                foreach (ExportHyperlink link in this.Links)
                {
                    if (external)
                    {
                        if (!link.IsLocal)
                        {
                            // Coordinates are relative to the box's top-left corner. With _x1 =
                            // 10, a link at X1 = 10 gets left = 0 before scaling.
                            areas = areas + link.GetAreaElement(this._x1, this._y1, scale) + Environment.NewLine;
                        }
                    }
                    else
                    {
                        areas = areas + link.GetAreaElement(this._x1, this._y1, scale) + Environment.NewLine;
                    }
                }
                string mapEnd = "</map>";
                map = mapStart + Environment.NewLine + areas + mapEnd + Environment.NewLine;
            }
            return map;
        }

        /// <summary>
        /// A null Links list gives 0 here, as it does in LocalCount and TotalCount.
        /// </summary>
        public int ExternalCount
        {
            get
            {
                int count = 0;
                if (this.Links != null)
                {
                    foreach (ExportHyperlink link in this.Links)
                    {
                        if (!link.IsLocal)
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
        }

        public int LocalCount
        {
            get
            {
                int count = 0;
                if (this.Links != null)
                {
                    foreach (ExportHyperlink link in this.Links)
                    {
                        if (link.IsLocal)
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
        }

        public string MapName =>
            MAP_NAME;

        public List<ExportHyperlink> Links { get; set; }

        public int TotalCount
        {
            get
            {
                int count = 0;
                if (this.Links != null)
                {
                    count = this.Links.Count;
                }
                return count;
            }
        }

        /// <summary>
        /// With no links added, Width is 0 − float.MaxValue, a huge negative number, and Height
        /// behaves the same way.
        /// </summary>
        public float Width =>
            (this.X2 - this.X1);

        public float Height =>
            (this.Y2 - this.Y1);

        /// <summary>
        /// A value larger than the current minimum is silently ignored, so X1 can only grow back
        /// through Clear.
        /// </summary>
        public float X1
        {
            get
            {
                return this._x1;
            }
            set
            {
                if (value < this._x1)
                {
                    this._x1 = value;
                }
            }
        }

        /// <summary>
        /// X2 keeps the largest value ever assigned, and Y1 and Y2 below mirror X1 and X2 for the
        /// vertical axis.
        /// </summary>
        public float X2
        {
            get
            {
                return this._x2;
            }
            set
            {
                if (value > this._x2)
                {
                    this._x2 = value;
                }
            }
        }

        public float Y1
        {
            get
            {
                return this._y1;
            }
            set
            {
                if (value < this._y1)
                {
                    this._y1 = value;
                }
            }
        }

        public float Y2
        {
            get
            {
                return this._y2;
            }
            set
            {
                if (value > this._y2)
                {
                    this._y2 = value;
                }
            }
        }
    }
}
