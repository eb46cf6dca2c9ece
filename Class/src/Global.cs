namespace Class
{
	using System;
	using System.Web;
	using System.Web.SessionState;

	/// <summary>
	///		Summary description for Global.
	/// </summary>
	public partial class Global : System.Web.HttpApplication
	{
		public Global()
		{
			this.components = null;
			InitializeComponent();
		}

		/// <summary>
		/// ASP.NET binds these handlers by method name, so renaming one unhooks it.
		/// Application_Start runs once per application domain.
		/// </summary>
		protected void Application_Start(Object sender, System.EventArgs e)
		{
		}

		protected void Session_Start(Object sender, System.EventArgs e)
		{
		}

		protected void Application_BeginRequest(Object sender, System.EventArgs e)
		{
		}

		protected void Application_EndRequest(Object sender, System.EventArgs e)
		{
		}

		protected void Application_AuthenticateRequest(Object sender, System.EventArgs e)
		{
		}

		protected void Application_Error(Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Raised only for in-process session state.
		/// </summary>
		protected void Session_End(Object sender, System.EventArgs e)
		{
		}

		protected void Application_End(Object sender, System.EventArgs e)
		{
		}
	}
}
