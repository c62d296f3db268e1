/*
 * Declares nested holders that tie form controls to register bits: ControlTag and
 * BitFieldAssociation carry register references plus an optional callback, and RegistersTag groups
 * a byte shadow with a two-dimensional table of control associations.
 */
using System.Windows.Forms;
using LorreVia.Registers;

namespace BQ2415x11
{
	public partial class BQ24180 : System.Windows.Forms.Form
	{

		private class RegReference
		{
			public Registers	the_regs;
			public int			bit;
			public int			reg;
		}

		private delegate void	ControlAction( Control c );

		private class ControlTag
		{
			public RegReference[]	high_lights;
			public RegReference[]	action_regs;
			public ErrorProvider	ep;
			public event ControlAction	ctrl_act;

			/// <summary>
			/// Raises ctrl_act with the given control, and does nothing when no handler is
			/// subscribed.
			/// </summary>
			public void DoEvent( Control c )
			{
				if( ctrl_act != null )
					ctrl_act(c);
			}
		}

		private delegate void	ControlResponse( Registers the_regs, BitFieldAssociation bf );

		private class BitFieldAssociation
		{
			public	int[,]	reg_bit;
			public	Control	ctrl;
			public event ControlResponse	response;

			/// <summary>
			/// Uses the same null check as DoEvent, so an association without a handler is simply
			/// skipped.
			/// </summary>
			public void DoResponse( Registers the_regs, BitFieldAssociation bf )
			{
				if( response != null )
					response( the_regs, bf );
			}
		}

		private class ControlAssociation
		{
			public BitFieldAssociation[]	ctrls;
		}

		private class RegistersTag
		{
			public	byte offset;
			public	byte[] shadow;
			public	ControlAssociation[,] field_list;
		}


	}
}
