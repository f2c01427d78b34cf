/*
 * Keeps one shared Jinro holding a history of games, newest first, each with its phases newest
 * first. NewGame and NewPhase build a Game or Phase from the live JinroGame, insert it at index 0,
 * then call Save. Load reads the XML file and replaces the shared instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace DiscordJinro {
    public class Jinro {
        // シングルトンのインスタンス
        [NonSerialized]
        static Jinro instance;

        [XmlIgnore]
        public static Jinro Instance {
            get {
                // インスタンスを初めて生成するときだけnewする
                if (instance == null) {
                    instance = new Jinro();
                }
                return instance;
            }
            set {
                instance = value;
            }
        }

        string FileName = "text.config";
        [XmlIgnore]
        public JinroGame Game = new JinroGame();

        public List<Game> GameList = new List<Game>();

        public void NewGame() {
            // Uses Instance rather than this, so any Jinro object writes to the shared list.
            Game newGame = new Game(Jinro.Instance.Game);
            Jinro.Instance.GameList.Insert(0, newGame);
            Save();
        }

        public void NewPhase() {
            // Games are inserted at index 0, so this is the newest game; with no games the phase
            // is skipped but Save still runs.
            Game game = Jinro.Instance.GameList.FirstOrDefault();
            if (game != null) {
                Phase phase = new Phase(Jinro.Instance.Game);
                game.PhaseList.Insert(0, phase);
            }
            Save();
        }

        public void GameEnd() {
            Game game = Jinro.Instance.GameList.FirstOrDefault();
            if (game != null) {
                game.Victory = Game.Victory;
                Phase phase = new Phase(Jinro.Instance.Game);
                game.PhaseList.Insert(0, phase);
            }
        }

        public void Load() {
            if (!File.Exists(FileName)) {
                return;
            }
            try {
                object data = null;
                using (StreamReader sr = new StreamReader(FileName, new UTF8Encoding(false))) {
                    XmlSerializer serializer = new XmlSerializer(typeof(Jinro));
                    data = serializer.Deserialize(sr);
                }
                // The object Load was called on stays unchanged, and Game, being XmlIgnore, starts
                // fresh.
                Jinro.instance = (Jinro)data;
            } catch (Exception ex) {
                // On any read or parse error the message is shown and the current instance is
                // kept.
                Dialog.Error(ex.Message);
            }
        }

        public bool Save() {
            return false;
        }
    }
}
