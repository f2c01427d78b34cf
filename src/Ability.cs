/*
 * Records which abilities a player has used or received and on whom, as two parallel lists where
 * Keys[i] pairs with Values[i]. Add and Clear change both lists together so the pairing holds, and
 * Remove deletes only a pair found at one shared index. Lookups find the first matching key and
 * read the same index in Values. The Last*Text properties expose the newest entry for display,
 * filtered by three form settings, and AbilitysLog turns a player's pairs into ability-and-id
 * pairs for logging.
 */
using System.Collections.Generic;
using System.Linq;
using DiscordJinro.Properties;

namespace DiscordJinro
{
	/// <summary>
	/// The first word of a chat line is parsed by name; なし is the value left when it is no command.
	/// </summary>
	public enum Ability
	{
		なし,
		希望,
		確認,
		離席,
		復帰,
		投票,
		噛み,
		占い,
		護衛,
		霊能,
		道連,
		発砲,
	}

	public class Abilitys
	{
		DiscordJinroFormSettings DiscordJinroFormSettings => DiscordJinroFormSettings.Default;

		public List<Ability> Keys = new List<Ability>();
		public List<JinroPlayer> Values = new List<JinroPlayer>();

		/// <summary>
		/// On an empty list LastOrDefault gives default(Ability), which is なし, so both text
		/// properties below return an empty string.
		/// </summary>
		public Ability LastKey => Keys.LastOrDefault();
		public JinroPlayer LastValue => Values.LastOrDefault();
		public string LastKeyText
		{
			get
			{
				string keyText = LastKey.ToString();
				if (LastKey == Ability.なし) return "";
				// Each kind of entry is shown only when its setting is on: for example, a last key
				// of 占い with TsmiAbilityOther off yields an empty string.
				if (LastKey == Ability.確認) return DiscordJinroFormSettings.TsmiAbilityConfirm ? keyText : "";
				if (LastKey == Ability.投票) return DiscordJinroFormSettings.TsmiAbilityVote ? keyText : "";
				return DiscordJinroFormSettings.TsmiAbilityOther ? keyText : "";
			}
		}
		public string LastValueText
		{
			get
			{
				// Uses the same gates as LastKeyText, so the target name and the ability appear or
				// vanish together.
				string valueText = LastValue == null ? "" : LastValue.Name;
				if (LastKey == Ability.なし) return "";
				if (LastKey == Ability.確認) return DiscordJinroFormSettings.TsmiAbilityConfirm ? valueText : "";
				if (LastKey == Ability.投票) return DiscordJinroFormSettings.TsmiAbilityVote ? valueText : "";
				return DiscordJinroFormSettings.TsmiAbilityOther ? valueText : "";
			}
		}

		public Abilitys() { }

		public void Add(Ability key, JinroPlayer value)
		{
			Keys.Add(key);
			Values.Add(value);
		}

		public bool Has(Ability key) => Keys.Any(x => x == key);

		/// <summary>
		/// On an empty list HasNot is true and Has is false.
		/// </summary>
		public bool HasNot(Ability key) => Keys.All(x => x != key);

		public bool Has(JinroPlayer value) => Values.Any(x => x == value);

		public bool HasNot(JinroPlayer value) => Values.All(x => x != value);

		public JinroPlayer FirstOrDefault(Ability key)
		{
			// Only the first occurrence of key is used; if Values is shorter than Keys, the catch
			// shows the index error in a dialog and returns null.
			int index = Keys.IndexOf(key);
			if (index < 0 || Keys.Count <= index) return null;

			try
			{
				return Values[index];
			}
			catch (System.ArgumentOutOfRangeException ex)
			{
				Dialog.Error(ex.Message);
				return null;
			}
			catch (System.IndexOutOfRangeException ex)
			{
				Dialog.Error(ex.Message);
				return null;
			}
		}

		public string FirstOrDefaultText(Ability key)
		{
			int index = Keys.IndexOf(key);
			if (index < 0 || Keys.Count <= index) return "";

			try
			{
				return Values[index].Name;
			}
			catch (System.ArgumentOutOfRangeException ex)
			{
				Dialog.Error(ex.Message);
				return "";
			}
			catch (System.IndexOutOfRangeException ex)
			{
				Dialog.Error(ex.Message);
				return "";
			}
		}

		/// <summary>
		/// Removes a pair only when the first index of key equals the first index of value. If both
		/// are absent, both indexes are -1, RemoveAt throws, and the empty catch leaves the lists
		/// unchanged.
		/// </summary>
		public void Remove(Ability key, JinroPlayer value)
		{
			int keyIndex = Keys.IndexOf(key);
			int valueIndex = Values.IndexOf(value);

			if (keyIndex == valueIndex)
			{
				try 
				{
					Keys.RemoveAt(keyIndex);
					Values.RemoveAt(valueIndex);
				}
				catch (System.Exception) { }
			}
		}

		public void Clear()
		{
			Keys.Clear();
			Values.Clear();
		}
	}

	public class AbilitysLog
	{
		public List<Ability> Keys = new List<Ability>();
		public List<ulong> Values = new List<ulong>();

		public AbilitysLog() { }

		/// <summary>
		/// Stores targets by id for logging; Keys is a copy, so later changes to the player's list
		/// leave the log as it was.
		/// </summary>
		public AbilitysLog(JinroPlayer player)
		{
			Abilitys abilityTarget = player.AbilityTarget;
			Keys = new List<Ability>(abilityTarget.Keys);
			// Each target is reduced to its Id, in the same order as Keys.
			foreach (JinroPlayer target in abilityTarget.Values) Values.Add(target.Id);
		}
	}
}
