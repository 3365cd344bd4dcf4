using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.CoreDialogs
{
    /// <summary>
    /// Screen shown instead of a feature that the preliminary version of the program does not
    /// offer yet: a title and an explaining text, both given by the caller.
    /// </summary>
    public class VoorlopigeVersieViewModel : ToolWindowContentScreen, IVoorlopigeVersieViewModel
    {
        private string _title;
        private string _content;

        public string Title
        {
            get { return _title; }
            private set
            {
                if (value == _title) return;
                _title = value;
                NotifyOfPropertyChange(() => Title);
            }
        }

        public string Content
        {
            get { return _content; }
            private set
            {
                if (value == _content) return;
                _content = value;
                NotifyOfPropertyChange(() => Content);
            }
        }

        public void Set(string title, string content)
        {
            Title = title;
            Content = content;
            DisplayName = title;
        }
    }
}
