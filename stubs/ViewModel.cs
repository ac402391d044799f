// Stand-in for the framework's ViewModel<TView>: no registry serves System.Waf.Applications here.
using System.ComponentModel;

namespace System.Waf.Applications
{
    /// <summary>
    /// Holds the view and raises PropertyChanged. The derived class sets the view's DataContext
    /// last, so the bindings find its commands and views already there.
    /// </summary>
    public abstract class ViewModel<TView> : INotifyPropertyChanged where TView : IView
    {
        private readonly TView view;


        protected ViewModel(TView view)
        {
            this.view = view;
        }


        public object View
        {
            get { return view; }
        }

        protected TView ViewCore
        {
            get { return view; }
        }


        public event PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
