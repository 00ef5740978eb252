namespace Intermec.DataCollection
{
	/// <summary>
	/// Method which will handle a MagneticStripe write.
	/// </summary>
	public delegate void MagneticStripeWriteEventHandler(object sender, MagneticStripeWriteEventArgs e);
}
