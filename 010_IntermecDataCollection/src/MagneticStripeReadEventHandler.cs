namespace Intermec.DataCollection
{
	/// <summary>
	/// Method which will handle a MagneticStripe read.
	/// </summary>
	public delegate void MagneticStripeReadEventHandler(object sender, MagneticStripeReadEventArgs e);
}
