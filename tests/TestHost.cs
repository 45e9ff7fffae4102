using System.IO;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.WDEditors.Example;
using LANNOLOR.Amelia.WDEditors.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANNOLOR.Amelia.WDEditors.Tests
{
    /// <summary>
    /// The example host on the sample model, and an editor opened through the accessor in a
    /// shown window.
    /// </summary>
    internal class TestHost
    {
        public TestHost()
        {
            Log = new StringWriter();
            Root = ExampleHost.Start(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "model.xml"), Log);
            Tables = (DataTableContainer)Root.Services.Get<IDataTableContainer>();
            Accessor = Root.Services.Get<IWdEditorAccessor>();
        }

        public WorkItem Root { get; private set; }
        public DataTableContainer Tables { get; private set; }
        public IWdEditorAccessor Accessor { get; private set; }
        public StringWriter Log { get; private set; }

        public T Open<T>(string viewName) where T : DBEditorBase
        {
            T view = (T)Accessor.GetViewFromName(viewName);
            Form form = new Form { Size = new System.Drawing.Size(1000, 700) };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            Application.DoEvents();
            return view;
        }
    }
}
