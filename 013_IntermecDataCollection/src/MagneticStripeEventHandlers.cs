namespace Intermec.DataCollection
{
	/// <summary>
	/// The delegate defines the signature of the event handler methods. You must
	/// implement your own event handler method with the exact same method signature.
	/// </summary>
	public delegate void MagneticStripeReadEventHandler (object source, MagneticStripeReadEventArgs e);

	/// <summary>
	/// The delegate defines the signature of the event handler methods. You must
	/// implement your own event handler method with the exact same method signature.
	/// </summary>
	public delegate void MagneticStripeWriteEventHandler (object source, MagneticStripeWriteEventArgs e);
}
