// Stand-in for the client framework's launch base (Ice.Lib.Framework): the shell creates the
// launch, runs it and shows the form it returns.
namespace Ice.Lib.Framework
{
    public class LaunchFormOptions
    {
        /// <summary>The value the caller hands to the screen, such as a record's key.</summary>
        public object ValueIn { get; set; }
    }

    /// <summary>Arguments of the web client's form constructor; the web client is not here.</summary>
    public class Win2WebArgs { }

    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        protected abstract void InitializeLaunch();

        /// <summary>Creates the transaction and form, and hands the form its launch options.</summary>
        public EpiBaseForm Run(LaunchFormOptions options)
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = options;
            return lForm;
        }
    }
}
