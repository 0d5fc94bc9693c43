/*
 * Draws the per-frame control-hint bars and the full-screen roulette result panels for the
 * gambling den script. Each Show_* method builds a new instructional_buttons scaleform on every
 * call, clears it, fills numbered slots with a control-glyph string and a caller-supplied label,
 * then draws and renders it, so nothing persists between calls. The result methods layer a
 * gradient sprite and centered text lines at fixed heights below the screen's horizontal midpoint.
 * Shared partial-class state is read here (Chips_Amount, RouletteBetsPlaced, BetPos), and the
 * SetVictory methods write the Victory flags.
 */
using System;
using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using Point = System.Drawing.Point;

namespace IllligalGamblingDens
{
	public partial class GamblingDenScript : Script
	{
		/// <summary>
		/// Builds a five-slot bar, pairing the labels E, G, Q, R and X with the glyphs of controls
		/// 51, 58, 44, 45 and 73 in that order as slots 0 to 4. Because the scaleform is recreated
		/// and cleared each time, the bar only shows for the frames in which this is called.
		/// </summary>
		public void Show_EGQRX(string E, string G, string Q, string R, string X)
		{
			Scaleform scaleform = new Scaleform(1);
			scaleform.Load("instructional_buttons");
			scaleform.CallFunction("CLEAR_ALL", new object[0]);
			scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", new object[]
			{
				0
			});
			scaleform.CallFunction("CREATE_CONTAINER", new object[0]);
			// Each SET_DATA_SLOT takes the slot index, then the glyph string the native returns
			// for the control, then the text shown beside it.
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				0,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					51,
					0
				}),
				E
			});
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				1,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					58,
					0
				}),
				G
			});
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				2,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					44,
					0
				}),
				Q
			});
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				3,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					45,
					0
				}),
				R
			});
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				4,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					73,
					0
				}),
				X
			});
			// Layout is applied only after all slots are set; a slot added after this call would
			// not be part of the drawn bar.
			scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", new object[]
			{
				-1
			});
			scaleform.Render2D();
		}

		/// <summary>
		/// Single-slot variant showing only label Q against control 44 in slot 0, following the
		/// same load, clear, fill, draw and render order as the five-slot bar.
		/// </summary>
		public void Show_Q(string Q)
		{
			Scaleform scaleform = new Scaleform(1);
			scaleform.Load("instructional_buttons");
			scaleform.CallFunction("CLEAR_ALL", new object[0]);
			scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", new object[]
			{
				0
			});
			scaleform.CallFunction("CREATE_CONTAINER", new object[0]);
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				0,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					44,
					0
				}),
				Q
			});
			scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", new object[]
			{
				-1
			});
			scaleform.Render2D();
		}


		/// <summary>
		/// Two-slot variant: G against control 58 in slot 0, then Q against control 44 in slot 1.
		/// </summary>
		public void Show_GQ(string G, string Q)
		{
			Scaleform scaleform = new Scaleform(1);
			scaleform.Load("instructional_buttons");
			scaleform.CallFunction("CLEAR_ALL", new object[0]);
			scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", new object[]
			{
				0
			});
			scaleform.CallFunction("CREATE_CONTAINER", new object[0]);
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				0,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					58,
					0
				}),
				G
			});
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				1,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					44,
					0
				}),
				Q
			});
			scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", new object[]
			{
				-1
			});
			scaleform.Render2D();
		}

		/// <summary>
		/// Two-slot variant: E against control 51 in slot 0, then Q against control 44 in slot 1.
		/// </summary>
		public void Show_EQ(string E, string Q)

		{

			Scaleform scaleform = new Scaleform(1);
			scaleform.Load("instructional_buttons");
			scaleform.CallFunction("CLEAR_ALL", new object[0]);
			scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", new object[]
			{
				0

			});
			scaleform.CallFunction("CREATE_CONTAINER", new object[0]);
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				0,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					51,
					0
				}),

				E
			});
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				1,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					44,
					0
				}),

				Q
			});
			scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", new object[]
			{
				-1
			});
			scaleform.Render2D();
		}

		/// <summary>
		/// Same slots as Show_EQ, but slot 0 prefixes the current Chips_Amount to E, so the value
		/// shown is whatever that field holds at the moment of the call.
		/// </summary>
		public void Show_EQ_Chips(string E, string Q)

		{

			Scaleform scaleform = new Scaleform(1);
			scaleform.Load("instructional_buttons");
			scaleform.CallFunction("CLEAR_ALL", new object[0]);
			scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", new object[]
			{
				0

			});
			scaleform.CallFunction("CREATE_CONTAINER", new object[0]);
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				0,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					51,
					0
				}),

				"Cash " + Chips_Amount.ToString() + "  |  "+ E
			});
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				1,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					44,
					0
				}),

				Q
			});
			scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", new object[]
			{
				-1
			});
			scaleform.Render2D();
        }

		/// <summary>
		/// Two-slot variant: E against control 51 in slot 0, then G against control 58 in slot 1.
		/// </summary>
		public void Show_EG(string E, string G)
		{
			Scaleform scaleform = new Scaleform(1);
			scaleform.Load("instructional_buttons");
			scaleform.CallFunction("CLEAR_ALL", new object[0]);
			scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", new object[]
			{
				0
			});
			scaleform.CallFunction("CREATE_CONTAINER", new object[0]);
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				0,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					51,
					0
				}),
				E
			});
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				1,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					58,
					0
				}),
				G
			});
			scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", new object[]
			{
				-1
			});
			scaleform.Render2D();
		}

		/// <summary>
		/// Draws the loss panel for one frame: a translucent gradient across the full width, then
		/// the title, the vic line, the reason and the loss amount stacked at heights 100, 200, 280
		/// and 340.
		/// </summary>
		public void Roulette_GameFail(string Reason, string vic, string MissionName, int Payout)
		{



			SizeF screen = UIMenu.GetScreenResolutionMantainRatio();
			// Convert.ToInt32 rounds half to even, so a width of 1281 gives 640.5 and a center of
			// 640; every text line is centered on this x.
			int screenw = Convert.ToInt32(screen.Width / 2f);

			Sprite widescreen = new Sprite("mpentry", "mp_modenotselected_gradient", new Point(0, 30), new Size(Convert.ToInt32(screen.Width), 700), 0f, Color.FromArgb(230, 255, 255, 255));
			widescreen.Draw();

			UIResText Title = new UIResText(MissionName, new Point(screenw, 100), 2.5f, Color.FromArgb(255, 148, 27, 46), GTA.Font.Pricedown, UIResText.Alignment.Centered);
			Title.Draw();

			UIResText Victory = new UIResText(vic, new Point(screenw, 200), 1.5f, Color.White, GTA.Font.HouseScript, UIResText.Alignment.Centered);
			Victory.Draw();



			UIResText Reasont = new UIResText("Reason : " + Reason, new Point(screenw, 280), 0.5f, Color.White, GTA.Font.ChaletLondon, UIResText.Alignment.Centered);
			Reasont.Draw();

			// "N" formats with the current culture's group separators and two decimals, so under
			// en-US a Payout of 1500 prints "Loss : 1,500.00c".
			UIResText Payoutt = new UIResText("Loss : " + Payout.ToString("N") + "c", new Point(screenw, 340), 0.5f, Color.White, GTA.Font.ChaletLondon, UIResText.Alignment.Centered);
			Payoutt.Draw();


			Scaleform scaleform = new Scaleform(0);

			scaleform.Render2D();


		}

		/// <summary>
		/// Sets Victory1 to 1; like SetVictory2 and SetVictory3 it only ever writes 1 and never
		/// clears the flag.
		/// </summary>
		public void SetVictory1()
        {
			Victory1 = 1;

		}

		public void SetVictory2()
		{
			Victory2 = 1;

		}

		public void SetVictory3()
		{
			Victory3 = 1;

		}


		/// <summary>
		/// Draws the win panel: same layout as the loss panel, but with a gold title, a gradient
		/// starting at y 10 with alpha 200, and both payout and loss lines at heights 300 and 380.
		/// </summary>
		public void Roulette_GamePassed(string MissionName, string vic, int Payout, int loss)
		{


			SizeF screen = UIMenu.GetScreenResolutionMantainRatio();
			int screenw = Convert.ToInt32(screen.Width / 2f);


			Sprite widescreen = new Sprite("mpentry", "mp_modenotselected_gradient", new Point(0, 10), new Size(Convert.ToInt32(screen.Width), 700), 0f, Color.FromArgb(200, 255, 255, 255));
			widescreen.Draw();

			UIResText Title = new UIResText(MissionName, new Point(screenw, 100), 2.5f, Color.FromArgb(255, 199, 168, 87), GTA.Font.Pricedown, UIResText.Alignment.Centered);
			Title.Draw();

			UIResText Victory = new UIResText(vic, new Point(screenw, 200), 1.5f, Color.White, GTA.Font.HouseScript, UIResText.Alignment.Centered);
			Victory.Draw();


			
			// Under en-US culture a Payout of 2500 prints "Payout : 2,500.00c"; the loss line
			// below uses the same format.
			UIResText Payoutt = new UIResText("Payout : " + Payout.ToString("N") + "c", new Point(screenw, 300), 0.5f, Color.White, GTA.Font.ChaletLondon, UIResText.Alignment.Centered);
			Payoutt.Draw();

			UIResText Losst = new UIResText("Loss : " + loss.ToString("N") + "c", new Point(screenw, 380), 0.5f, Color.White, GTA.Font.ChaletLondon, UIResText.Alignment.Centered);
			Losst.Draw();


			Scaleform scaleform = new Scaleform(0);

			scaleform.Render2D();
		}
		/// <summary>
		/// Draws the roulette control bar, reading Chips_Amount, RouletteBetsPlaced and BetPos each
		/// call. The Table argument is not read in the body shown.
		/// </summary>
		public void ShowRouletteOptions(Prop Table)
		{

			Scaleform scaleform = new Scaleform(1);
			scaleform.Load("instructional_buttons");
			scaleform.CallFunction("CLEAR_ALL", new object[0]);
			scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", new object[]
			{
				0

			});

			scaleform.CallFunction("CREATE_CONTAINER", new object[0]);
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				0,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					51,
					0
				}),
				"Quit Roulette"
			});
			scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				1,
				Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				{
					2,
					44,
					0
				}),
				"|   Cash" + Chips_Amount.ToString() +  "    |     Confirm Move"
			});


			// Slot 3 is filled only when exactly two bets are placed and carries just a text
			// value, with no glyph string, showing BetPos between dashes.
			if (RouletteBetsPlaced == 2) scaleform.CallFunction("SET_DATA_SLOT", new object[]
			{
				3,

				"--" + BetPos + "--"
			});




			// The marker-moving prompts in slots 4 and 5 appear only while fewer than two bets are
			// placed, so they never share a frame with the slot 3 text; above two bets, neither
			// branch adds anything.
			if (RouletteBetsPlaced < 2)
			{
				// Slot 4 shows control 175's glyph with an empty label, so that glyph sits beside
				// the labeled control 174 glyph in slot 5.
				scaleform.CallFunction("SET_DATA_SLOT", new object[]
				{4,
					Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
					{
					 2,
					 175,
					 0
					}),

					""
				});

				scaleform.CallFunction("SET_DATA_SLOT", new object[]
				{
					5,
					Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, new InputArgument[]
				   {
					2,
					174,
					0
				   }),

				   " Change Marker Pos"
				});
			}

			scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", new object[]
			{
				-1
			});
			scaleform.Render2D();
		}


	}
}
