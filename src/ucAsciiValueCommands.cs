/*
 * Lets the user pick or type a controller ASCII command, and shows a read-only response and an
 * Auto checkbox. AsciiCommand tracks the chosen or typed text, Get clicks are forwarded through
 * GetButtonClicked, and the host writes the reply back through AsciiResponse.
 */
using System;
using System.Windows.Forms;

namespace AlreTor
{
	public partial class ucAsciiValueCommands : UserControl
	{
		#region Constructors

		public ucAsciiValueCommands()
		{
			InitializeComponent();
		}

		#endregion
		#region Properties

		/// <summary>
		/// Get/set Auto checkbox
		/// </summary>
		public bool AutoRefresh
		{
			get{return checkBoxAsciiCommandAutoGet.Checked;}
			set{checkBoxAsciiCommandAutoGet.Checked=value;}
		}

		/// <summary>
		/// The current ascii command.
		/// </summary>
		public string AsciiCommand {get; private set;}

		/// <summary>
		/// Get/set the ascii response
		/// </summary>
		public string AsciiResponse
		{
			get{return textBoxAsciiCommandResponse.Text;}
			set{textBoxAsciiCommandResponse.Text=value;}
		}


		/// <summary>
		/// Select the command item by its prefix
		/// </summary>
		public void SelectItemByPrefix(string prefix)
		{
			// The first item whose text starts with the prefix wins, so "XE" selects the XE entry
			// before XEL. With no match, nothing changes.
			for (int i=0; i<comboBoxAsciiCommands.Items.Count; i++)
			{
				if (((string)comboBoxAsciiCommands.Items[i]).StartsWith(prefix))
				{
					comboBoxAsciiCommands.SelectedIndex=i;
					// Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
					// the handler is called directly.
					ComboBoxAsciiCommands_SelectionChangeCommitted(null, null);
					break;
				}
			}
		}

		#endregion
		#region Event Handlers

		public event EventHandler GetButtonClicked;
		private void ButtonAsciiCommandGet_Click(object sender, EventArgs e)
		{
			if (GetButtonClicked!=null)
				GetButtonClicked(this, e);
		}


		private void ComboBoxAsciiCommands_SelectionChangeCommitted(object sender, EventArgs e)
		{
			AsciiCommand = comboBoxAsciiCommands.SelectedItem.ToString();
		}


		private void ComboBoxAsciiCommands_Leave(object sender, EventArgs e)
		{
			AsciiCommand = comboBoxAsciiCommands.Text;
		}

		#endregion
		#region Private Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion
	}
}
