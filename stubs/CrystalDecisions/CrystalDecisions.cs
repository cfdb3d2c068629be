// Stand-in for the Crystal Reports engine and viewer (a renderer that cannot be had here).
// It keeps a report's data source, parameter values and laid-out objects; its viewer lists the rows
// of the data source under the parameter values. It renders nothing beyond that.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public enum Alignment { LeftAlign, RightAlign }

    public abstract class ParameterValue { }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterValue>
    {
        public new int Add(ParameterValue value) { base.Add(value); return Count - 1; }
    }

    public class ParameterField
    {
        public ParameterField(string name) { Name = name; }
        public string Name { get; private set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    public class ParameterFields : List<ParameterField>
    {
        public ParameterField this[string name]
        {
            get
            {
                ParameterField field = this.FirstOrDefault(f => f.Name == name);
                if (field == null) throw new KeyNotFoundException("Parámetro desconocido: " + name);
                return field;
            }
        }
    }
}

namespace CrystalDecisions.ReportSource
{
    internal static class Namespace { }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ObjectFormat
    {
        public Alignment HorizontalAlignment { get; set; }
    }

    public class ReportObject
    {
        public ReportObject(string name) { Name = name; }
        public string Name { get; private set; }
        public int Left { get; set; }
        public int Width { get; set; }
        public ObjectFormat ObjectFormat { get; } = new ObjectFormat();
    }

    public class ReportObjects : List<ReportObject> { }

    public class Section
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class ReportDocument
    {
        public ParameterFields ParameterFields { get; } = new ParameterFields();
        internal IEnumerable DataSource { get; private set; }

        public void SetDataSource(IEnumerable data)
        {
            DataSource = data;
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly Label parametros = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly DataGridView filas = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(filas);
            Controls.Add(parametros);
        }

        public object ReportSource
        {
            get { return reportSource; }
            // Unlike the Crystal Reports viewer, which renders the report's layout, this stub
            // shows only each parameter's discrete values as text and the data source rows in a
            // grid.
            set
            {
                reportSource = value;
                ReportDocument informe = value as ReportDocument;
                if (informe == null) return;
                parametros.Text = string.Join("\n", informe.ParameterFields.Select(p =>
                    p.Name + ": " + string.Join(", ", p.CurrentValues.OfType<ParameterDiscreteValue>().Select(v => v.Value))));
                filas.DataSource = informe.DataSource == null ? null : informe.DataSource.Cast<object>().ToList();
            }
        }
    }
}
