/*
 * Implements the standard dispose pattern for a BaseModel subclass: public Dispose runs the
 * disposing path, which calls SafeDispose, then suppresses finalization so no finalizer runs
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace aim4_dotnet
{
    public class DcmModel : BaseModel, IDisposable
    {
        public DcmModel()
        {
            
        }

        private void SafeDispose()
        {
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                this.SafeDispose();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
