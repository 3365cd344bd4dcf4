using System.IO;
using Caliburn.Micro;
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// One document attached to the Biztax file: its path, whether it exists, and its size as it
    /// will weigh in the Biztax file (base64 encoded, about 4/3 of the file).
    /// </summary>
    public class BiztaxBijlageToevoegenViewModel : Screen, IBiztaxBijlageToevoegenViewModel
    {
        private readonly IBase64Encoder _base64Encoder;
        private string _fileName;
        private double _sizeOfFileInMb;

        public string FileName
        {
            get { return _fileName; }
            set
            {
                if (value == _fileName) return;
                _fileName = value;
                // An empty or missing file weighs nothing.
                _sizeOfFileInMb = IsValidPath ? _base64Encoder.Base64SizeInMB(_fileName) : 0d;
                NotifyOfPropertyChange(() => FileName);
                NotifyOfPropertyChange(() => IsValidPath);
                NotifyOfPropertyChange(() => SizeOfFile);
                NotifyOfPropertyChange(() => SizeOfFileInMb);
            }
        }

        public bool IsValidPath
        {
            get { return !string.IsNullOrEmpty(FileName) && File.Exists(FileName); }
        }

        public string SizeOfFile
        {
            get { return IsValidPath ? string.Format("{0:0.00} MB", SizeOfFileInMb) : string.Empty; }
        }

        public double SizeOfFileInMb
        {
            get { return _sizeOfFileInMb; }
        }

        public BiztaxBijlageToevoegenViewModel(IBase64Encoder base64Encoder)
        {
            _base64Encoder = base64Encoder;
        }
    }
}
