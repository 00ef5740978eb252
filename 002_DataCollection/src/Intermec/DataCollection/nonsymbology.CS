using System.Windows.Forms;

namespace Intermec.DataCollection
{
    public delegate void BarcodeReadEventHandler(object sender, BarcodeReadEventArgs e);
    public delegate void BarcodeReadCancelEventHandler(object sender, BarcodeReadCancelEventArgs e);
    public delegate void BarcodeReadErrorEventHandler(object sender, BarcodeReadErrorEventArgs e);
    public delegate void NoBarcodeReadEventHandler(object sender, NoBarcodeReadEventArgs e);
    public delegate void ScannerNotifyEventHandler(object sender, ScannerNotifyEventArgs e);

    public delegate void DocumentCaptureEventHandler(object sender, DocumentCaptureEventArgs e);
    public delegate void DocumentCaptureErrorEventHandler(object sender, ErrorEventArgs e);
    public delegate void DocumentCaptureGuidanceEventHandler(object sender, GuidanceEventArgs e);
    
    public delegate void SnapshotEventHandler(object sender, DocumentSnapshotCaptureEventArgs e);
    public delegate void DocumentSignatureEventHandler(object sender, DocumentSignatureCaptureEventArgs e);

    public delegate void Sigcap2DirectionEventHandler(object sender, DirectionEventArgs e);
    public delegate void Sigcap2CaptureEventHandler(object sender, CaptureEventArgs e);
}
