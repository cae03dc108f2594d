/*
 * Builds the game screen as a GameObject tree under Root. Each UI component is added and its
 * serialized fields are filled by name through Host.SetField, which throws if a name is not a
 * serialized field of the component or of its bases. Root is deactivated before anything is added,
 * so no component runs while its fields are still unset; Program activates it after construction.
 * Each seat gets a device component at its root with the player panel below it, so the device
 * finds the panel when it searches its children.
 */
using System.Text.RegularExpressions;
using org.ElvoMex.Tools;
using org.ElvoMex.Tools.Anims.AnimCore;
using RocketGame.PilotCommon.UI;
using RocketGame.Tools;
using RocketGame.UI.Players;
using RocketGame.UI.State;
using SolreTec.Common.Device;
using SolreTec.Common.GameComponents.GameEvent.Popup;
using TMPro;
using UnityEngine;

namespace RocketGame.Example
{
	/// <summary>
	/// Unity's part: the game screen built as inactive objects with their serialized fields set; activating Root
	/// starts it
	/// </summary>
	public class Scene
	{
		/// <summary>
		/// Every object below hangs under Root, so Root's active flag governs the whole screen.
		/// </summary>
		public readonly GameObject Root = new GameObject("Scene");
		public readonly TMP_Text Kf;
		public readonly TMP_Text KfLabel;
		/// <summary>
		/// Three gradient objects, handed to KfStatus.
		/// </summary>
		public readonly GameObject[] Gradients = new GameObject[3];
		public readonly AxAnim KfLevelUpAnim;
		public readonly TMP_Text Phase;
		public readonly Seat[] Seats;

		public Scene(int seats = 2)
		{
			Root.SetActive(false);

			GameObject mainKf = Child("MainKf", Root);
			Kf = Child("Kf", mainKf).AddComponent<TMP_Text>();
			// Each Anim call creates its own child object, so the three animations are separate
			// components.
			Set(mainKf.AddComponent<MainKf>(), ("_tbKf", Kf), ("_changePosWithStatus", Anim(mainKf)), ("_openKf", Anim(mainKf)),
				("_kfBackAnim", Anim(mainKf)));

			GameObject kfStatus = Child("KfStatus", Root);
			for (int i = 0; i < Gradients.Length; i++)
				Gradients[i] = Child("Gradient" + i, kfStatus);
			KfLabel = Child("Label", kfStatus).AddComponent<TMP_Text>();
			KfLevelUpAnim = Anim(kfStatus);
			Set(kfStatus.AddComponent<KfStatus>(), ("gradients", Gradients), ("tLabel", KfLabel), ("upStateAnim", KfLevelUpAnim));

			GameObject phase = Child("Phase", Root);
			Phase = phase.AddComponent<TMP_Text>();
			Set(phase.AddComponent<StateViewText>(), ("_text", Phase));

			// The seat count defaults to two, matching the two bets Program places.
			Seats = new Seat[seats];
			for (int i = 0; i < seats; i++)
				Seats[i] = new Seat(Child("Seat" + i, Root), i);
		}

		public static GameObject Child(string name, GameObject parent)
		{
			var go = new GameObject(name);
			go.transform.SetParent(parent.transform);
			return go;
		}

		/// <summary>
		/// Returns the component, so that a filled component can itself be passed as another
		/// component's field value, as Seat does.
		/// </summary>
		public static T Set<T>(T component, params (string field, object value)[] fields)
		{
			foreach (var (field, value) in fields)
				Host.SetField(component, field, value);
			return component;
		}

		/// <summary>
		/// What a text shows on screen: null while hidden, else its text without rich-text tags
		/// </summary>
		public static string Shown(TMP_Text text) => text.gameObject.activeInHierarchy ? Regex.Replace(text.text, "<[^>]*>", "") : null;

		/// <summary>
		/// Each call makes a new child named Anim under parent.
		/// </summary>
		private static AxAnim Anim(GameObject parent) => Child("Anim", parent).AddComponent<AxAnim>();

		/// <summary>
		/// A seat's device, with its player panel under it and the grab text under that
		/// </summary>
		public class Seat
		{
			public readonly TMP_Text Bet, Balance, Kf, Win, Error, Grab;
			public readonly GameObject ErrorObject;
			public readonly RocketPlayer Player;

			public Seat(GameObject seat, int index)
			{
				// The seat's index is set on its device before any child exists.
				Set(seat.AddComponent<SeatDevice>(), ("_index", index));

				GameObject player = Child("Player", seat);
				ErrorObject = Child("Error", player);
				Error = ErrorObject.AddComponent<TMP_Text>();
				Bet = Child("Bet", player).AddComponent<TMP_Text>();
				Kf = Child("Kf", player).AddComponent<TMP_Text>();
				Win = Child("Win", player).AddComponent<TMP_Text>();

				GameObject balance = Child("Balance", player);
				Balance = balance.AddComponent<TMP_Text>();

				// The balance object carries two components aimed at the same Balance text, and
				// each fills one of the panel's balance fields.
				Player = Set(player.AddComponent<RocketPlayer>(), ("tError", Error), ("tBet", Bet), ("tKf", Kf), ("tWin", Win),
					("goError", ErrorObject),
					("tBalance", Set(balance.AddComponent<TextMPCacheSetter>(), ("_text", Balance))),
					("tBalanceAnim", Set(balance.AddComponent<RocketTextAnimCounterMP>(), ("_text", Balance))),
					("popups", player.AddComponent<PlayerPopupController>()),
					("_animBalanceBack", Anim(player)), ("_animBetBack", Anim(player)));

				// Grab sits under the player panel, so it is also below the seat's device.
				GameObject grab = Child("Grab", player);
				Grab = grab.AddComponent<TMP_Text>();
				Set(grab.AddComponent<RocketGrab>(), ("_textAutoSizer", Set(grab.AddComponent<TextAutoSizer>(), ("_text", Grab))));
			}
		}
	}
}
