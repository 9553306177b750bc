/*
 * Lets a component designer open a property's UITypeEditor outside the property grid by passing
 * itself to the editor as both the type descriptor context and the editor service. Requests for
 * those two services return this object. Other services go through the designed component's site.
 * Before and after an edit, the editor calls OnComponentChanging and OnComponentChanged, which go
 * to the host's IComponentChangeService. The three-argument constructor also adds a designer verb
 * that opens a CollectionEditor on the target property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;

namespace TextMemoTool.DesignerSupport
{
    class EditorServiceContext : IWindowsFormsEditorService, ITypeDescriptorContext
    {
        IComponentChangeService _componentChangeSvc;
        ComponentDesigner _designer;
        PropertyDescriptor _targetProperty;

        #region Helper Property

        /// <summary>
        /// Fetched lazily and cached. If the component has no site it stays null and is looked up
        /// again on the next access.
        /// </summary>
        IComponentChangeService ChangeService
        {
            get
            {
                if (_componentChangeSvc == null)
                    _componentChangeSvc = (IComponentChangeService)GetService(typeof(IComponentChangeService));
                return _componentChangeSvc;
            }
        }

        #endregion

        #region ITypeDescriptorContext Members

        IContainer ITypeDescriptorContext.Container
        {
            get { return _designer.Component.Site == null ? null : _designer.Component.Site.Container; }
        }

        object ITypeDescriptorContext.Instance
        {
            get { return _designer.Component; }
        }

        PropertyDescriptor ITypeDescriptorContext.PropertyDescriptor
        {
            get { return _targetProperty; }
        }

        #endregion

        #region Constructors

        internal EditorServiceContext(ComponentDesigner designer)
        {
            _designer = designer;
        }

        internal EditorServiceContext(ComponentDesigner designer, PropertyDescriptor prop) : this(designer)
        {
            _targetProperty = prop;
            // With no property given, the component's default property is used only if its type
            // implements ICollection. Otherwise _targetProperty stays null.
            if (prop == null)
            {
                prop = TypeDescriptor.GetDefaultProperty(designer.Component);
                if (prop != null && typeof(System.Collections.ICollection).IsAssignableFrom(prop.PropertyType))
                    _targetProperty = prop;
            }
        }

        internal EditorServiceContext(ComponentDesigner designer, PropertyDescriptor prop, string newVerbText) : this(designer, prop)
        {
            // The verb's handler reads _targetProperty, so this constructor needs a property or a
            // collection-typed default property.
            _designer.Verbs.Add(new DesignerVerb(newVerbText, new EventHandler(OnEditItems)));
        }

        /// <summary>
        /// Looks up propName on objectToChange, runs its UITypeEditor with this context and writes
        /// the result back. The edited value is returned whether or not the write succeeded.
        /// </summary>
        public static Object EditValue(ComponentDesigner designer, Object objectToChange, String propName) {
            PropertyDescriptor pd = TypeDescriptor.GetProperties(objectToChange)[propName];
            EditorServiceContext context = new EditorServiceContext(designer, pd);
            UITypeEditor editor = pd.GetEditor(typeof(UITypeEditor)) as UITypeEditor;
            Object oldValue = pd.GetValue(objectToChange);
            Object newValue = editor.EditValue(context, context, oldValue);
            // This is a reference comparison, so an editor that returns a new but equal object
            // still triggers SetValue.
            if (newValue != oldValue) {
                try {
                    pd.SetValue(objectToChange, newValue);
                }
                catch (CheckoutException) {
                }
            }
            return newValue;
        }

        #endregion

        void OnEditItems(object sender, EventArgs e)
        {
            object value = _targetProperty.GetValue(_designer.Component);
            if (value != null)
            {
                // This does nothing unless the value's registered editor is a CollectionEditor.
                CollectionEditor editor = TypeDescriptor.GetEditor(value, typeof(UITypeEditor)) as CollectionEditor;
                if (editor != null)
                    editor.EditValue(this, this, value);

            }
        }

        #region ITypeDescriptorContext Members

        void ITypeDescriptorContext.OnComponentChanged()
        {
            ChangeService.OnComponentChanged(_designer.Component, _targetProperty, null, null);
        }

        bool ITypeDescriptorContext.OnComponentChanging()
        {
            try
            {
                // Returning false tells the editor to abandon the change.
                ChangeService.OnComponentChanging(_designer.Component, _targetProperty);
            }
            catch (CheckoutException ex)
            {
                // CheckoutException.Canceled is a shared instance, so a user's cancel is matched
                // by reference. Any other checkout failure propagates.
                if (ex == CheckoutException.Canceled)
                    return false;
                throw;
            }
            return true;
        }

        #endregion

        #region IServiceProvider

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(ITypeDescriptorContext) || serviceType == typeof(IWindowsFormsEditorService))
                return this;
            return _designer.Component.Site == null ? null : _designer.Component.Site.GetService(serviceType);
        }

        #endregion

        #region IWindowsFormsEditorService Members

        /// <summary>
        /// Drop-down requests are ignored, so only modal dialog editors produce UI through this
        /// context.
        /// </summary>
        void IWindowsFormsEditorService.CloseDropDown()
        {
        }

        void IWindowsFormsEditorService.DropDownControl(System.Windows.Forms.Control control)
        {
        }

        System.Windows.Forms.DialogResult IWindowsFormsEditorService.ShowDialog(System.Windows.Forms.Form dialog)
        {
            // IUIService lets the host parent the dialog. Without it, the owner is the component
            // cast to IWin32Window, which is null when the component is not a window.
            IUIService uiSvc = (IUIService)GetService(typeof(IUIService));
            if (uiSvc == null)
                return dialog.ShowDialog(_designer.Component as System.Windows.Forms.IWin32Window);
            return uiSvc.ShowDialog(dialog);
        }

        #endregion
    }
}
