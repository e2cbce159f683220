namespace aim4_dotnet
{
    using System;
    using System.Runtime.InteropServices;
    using AIMLibModel;

    public partial class XmlModel : BaseModel, IDisposable
    {
        public XmlModel()
        {
        }

        private void DisposeManaged()
        {
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool s)
        {
            if (s)
            {
                DisposeManaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    public interface BaseModel
    {
        AnnotationCollection ReadAnnotationCollectionFromFile(string fileName);
        void WriteAnnotationCollectionToFile(AnnotationCollection annotationCollection, string fileName);
    }
}
