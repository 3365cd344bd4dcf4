using System;

namespace Velrorel.MvvmFramework
{
    public static class ViewModelBinder
    {
        /// <summary>
        /// Creates the view of a view model by name: "X.ViewModels.FooViewModel" has its view
        /// "X.Views.FooView" in the same assembly. The view gets the view model, and a view-aware
        /// view model gets the view.
        /// </summary>
        public static IDialog CreateViewAndBind(IScreen viewModel)
        {
            var viewModelType = viewModel.GetType();
            var viewName = viewModelType.FullName.Replace(".ViewModels.", ".Views.");
            if (viewName.EndsWith("ViewModel"))
                viewName = viewName.Substring(0, viewName.Length - "Model".Length);

            var viewType = viewModelType.Assembly.GetType(viewName);
            if (viewType == null)
                throw new InvalidOperationException("No view " + viewName + " found for " + viewModelType.FullName);

            var view = (IDialog)Activator.CreateInstance(viewType);
            view.AttachViewModel(viewModel);
            (viewModel as IViewAware)?.AttachView(view);
            return view;
        }
    }
}
