using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.DbEditorCommon.Forms;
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

        /// <summary>
        /// A private field of an object (of its class or a base class).
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            for (System.Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>
        /// Clicks an ID browse button whose host dialog answers itself with the given ID.
        /// </summary>
        public static void ClickAnswering(Button browser, string answer)
        {
            Func<IMUTable[], IDSelectionForm> hostDialog = EditorButtonIDsBrowser.CreateSelectionForm;
            try
            {
                EditorButtonIDsBrowser.CreateSelectionForm = tables => new AnsweringSelectionForm(tables, answer);
                browser.PerformClick();
            }
            finally
            {
                EditorButtonIDsBrowser.CreateSelectionForm = hostDialog;
            }
        }

        /// <summary>
        /// The ID dialog of the host, answering itself with the given ID once shown.
        /// </summary>
        private class AnsweringSelectionForm : IDSelectionForm
        {
            private readonly string _answer;

            public AnsweringSelectionForm(IMUTable[] tables, string answer)
                : base(tables)
            {
                _answer = answer;
            }

            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                SelectedID = _answer;
                DialogResult = DialogResult.OK;
            }
        }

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
