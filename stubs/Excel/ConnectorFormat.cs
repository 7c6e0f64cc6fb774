// Stand-in for Excel's object model (Excel can't run here): ConnectorFormat, the joins of a connector.
// A joined end sits on the connection site of its shape and follows it when that shape moves.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class ConnectorFormat
    {
        private readonly Shape _connector;
        private MsoConnectorType _type = MsoConnectorType.msoConnectorStraight;
        internal Shape BeginShape, EndShape;
        internal int BeginSite, EndSite;

        internal ConnectorFormat(Shape connector)
        {
            _connector = connector;
        }

        public MsoConnectorType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public void BeginConnect(Shape ConnectedShape, int ConnectionSite)
        {
            Check(ConnectedShape, ConnectionSite);
            _connector.Refresh();
            BeginShape = ConnectedShape;
            BeginSite = ConnectionSite;
            _connector.Refresh();
        }

        public void EndConnect(Shape ConnectedShape, int ConnectionSite)
        {
            Check(ConnectedShape, ConnectionSite);
            _connector.Refresh();
            EndShape = ConnectedShape;
            EndSite = ConnectionSite;
            _connector.Refresh();
        }

        public void BeginDisconnect()
        {
            _connector.Refresh();
            BeginShape = null;
            BeginSite = 0;
        }

        public void EndDisconnect()
        {
            _connector.Refresh();
            EndShape = null;
            EndSite = 0;
        }

        public MsoTriState BeginConnected
        {
            get { return BeginShape != null ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
        }

        public MsoTriState EndConnected
        {
            get { return EndShape != null ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
        }

        public Shape BeginConnectedShape
        {
            get { return BeginShape ?? throw NotConnected(); }
        }

        public Shape EndConnectedShape
        {
            get { return EndShape ?? throw NotConnected(); }
        }

        public int BeginConnectionSite
        {
            get { return BeginShape != null ? BeginSite : throw NotConnected(); }
        }

        public int EndConnectionSite
        {
            get { return EndShape != null ? EndSite : throw NotConnected(); }
        }

        private static COMException NotConnected()
        {
            return new COMException("This end of the connector is not connected.", unchecked((int)0x80070057));
        }

        private void Check(Shape shape, int site)
        {
            PointF p;
            if (shape == null || shape == _connector || !shape.TrySite(site, out p))
            {
                throw new COMException("The specified value is out of range.", unchecked((int)0x80070057));
            }
        }

        /// <summary>Loosens the ends joined to shapes that are being deleted (they keep their place).</summary>
        internal void Detach(List<Shape> gone)
        {
            _connector.Refresh();
            if (BeginShape != null && gone.Contains(BeginShape)) { BeginShape = null; BeginSite = 0; }
            if (EndShape != null && gone.Contains(EndShape)) { EndShape = null; EndSite = 0; }
        }

        internal XElement Save()
        {
            XElement e = new XElement("ConnectorFormat", new XAttribute("type", (int)_type));
            if (BeginShape != null) e.Add(new XAttribute("beginId", BeginShape.Id), new XAttribute("beginSite", BeginSite));
            if (EndShape != null) e.Add(new XAttribute("endId", EndShape.Id), new XAttribute("endSite", EndSite));
            return e;
        }

        internal void Load(XElement e)
        {
            _type = (MsoConnectorType)(int)e.Attribute("type");
            int? b = (int?)e.Attribute("beginId"), en = (int?)e.Attribute("endId");
            if (b != null)
            {
                BeginShape = _connector.Owner.FindById(b.Value);
                BeginSite = BeginShape != null ? (int)e.Attribute("beginSite") : 0;
            }
            if (en != null)
            {
                EndShape = _connector.Owner.FindById(en.Value);
                EndSite = EndShape != null ? (int)e.Attribute("endSite") : 0;
            }
        }
    }
}
