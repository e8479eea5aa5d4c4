namespace MiteVel.Core.Droid.WebActivity
{
    /// <summary>
    /// The launcher web screen; an app's main activity derives from it.
    /// </summary>
    public class MainWebActivity : BaseWebActivity
    {
    }
}
