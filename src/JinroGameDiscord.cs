/*
 * Sets the Discord permissions that belong to each phase. ProgressDiscord switches on Time to a
 * per-phase method, which mutes or allows the alive and dead roles on VoiceAlive and opens or
 * closes the general text channel. JobProgressDiscord and PlayerProgressDiscord then give each job
 * handler and player its own Discord step. Progress calls these after the process step, so they
 * read the state that step has just set, such as HungPlayer, VoteCount and the Jinrosatsu flags;
 * GmDiscord calls them again to reapply a phase.
 */
using Discord;
using Discord.WebSocket;
using System;
using System.Threading.Tasks;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        /// <summary>
        /// 職業スレッドにDiscord処理をします。
        /// </summary>
        public async Task JobProgressDiscord()
        {
            // Runs every job handler's Discord step. A handler that sets IsPlayerLoop makes the
            // whole list run again, and the loop ends after a pass in which no handler set it.
            do
            {
                IsPlayerLoop = false;

                foreach (JinroJob jinroJob in JobPlayerList)
                {
                    await jinroJob.ProgressDiscord();
                }
            } while (IsPlayerLoop);
        }
        /// <summary>
        /// プレイヤースレッドにDiscord処理をします。
        /// </summary>
        public async Task PlayerProgressDiscord()
        {
            // Same repeat rule, over every seated player.
            do
            {
                IsPlayerLoop = false;

                foreach (JinroPlayer jinroPlayer in PlayerList)
                {
                    await jinroPlayer.ProgressDiscord();
                }
            } while (IsPlayerLoop);
        }

        public async Task ProgressDiscord()
        {
            // Time.判定 has no case, so nothing changes on Discord in that phase.
            switch (Time)
            {
                case Time.開始前:
                    await BeforeStartDiscord();
                    break;
                case Time.配布:
                    await DistributionDiscord();
                    break;
                case Time.夜:
                    await NightDiscord();
                    break;
                case Time.朝:
                    await MorningDiscord();
                    break;
                case Time.昼:
                    await NoonDiscord();
                    break;
                case Time.投票:
                    await VoteDiscord();
                    break;
                case Time.開票:
                    await VoteCountingDiscord();
                    break;
                case Time.廃村:
                    await ForcedAbandonedDiscord();
                    break;
                case Time.終了:
                    await EndDiscord();
                    break;
                case Time.感想戦:
                    await ImpressionDiscord();
                    break;
            }
        }
        /// <summary>
        /// 開始前の処理を行ないます。
        /// </summary>
        public async Task BeforeStartDiscord()
        {
            // A new game starts with both roles allowed to speak on VoiceAlive.
            await DiscordClient.InitDiscord();

            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleAlive);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleDead);
        }
        /// <summary>
        /// 配布の処理を行ないます。
        /// </summary>
        public async Task DistributionDiscord()
        {
            // Server permissions switch to Casting here and to Playing in DistributionAfter, at
            // the end of the same Progress pass. Channels are created, the general channel is
            // closed to posts, and the everyone, alive and dead roles are muted on VoiceAlive.
            await DiscordClient.ServerPermission(ServerPermissions.Casting);

            await DiscordClient.CreateChannels();

            await DiscordClient.AddChannelPermission(DiscordClient.TextGeneral, TextChannelPermission.SendDeny);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleEveryone);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleDead);
        }
        /// <summary>
        /// 夜の処理を行ないます。
        /// </summary>
        public async Task NightDiscord()
        {
            // With VoiceRadio the dead may talk at night while the alive are muted; without it
            // both roles are muted. The per-channel overrides on VoiceAlive are removed
            // afterwards.
            if (ApplicationSettings2.VoiceRadio)
            {
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleDead);
            }
            else
            {
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleDead);
            }

            await DiscordClient.RemoveChannelPermission(DiscordClient.VoiceAlive);
        }
        /// <summary>
        /// 朝の処理を行ないます。
        /// </summary>
        public async Task MorningDiscord()
        {
            // With the Jinrosatsu setting, VoiceMute decides whether the alive may talk in the
            // morning; without the setting both roles are muted. The dead are muted in the morning
            // in every case.
            if (GameSettings.Jinrosatsu)
            {
                if (ApplicationSettings2.VoiceMute)
                {
                    await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
                    await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleDead);
                }
                else
                {
                    await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleAlive);
                    await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleDead);
                }
            }
            else
            {
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleDead);
            }
        }
        /// <summary>
        /// 昼の処理を行ないます。
        /// </summary>
        public async Task NoonDiscord()
        {
            // 人狼発言できるようにしておく
            if (GameSettings.Jinrosatsu)
            {
                // The alive may talk until everyone has spoken in the current lap;
                // JinrosatsuSpeakedAll counts the speaker in progress as done.
                if (!JinrosatsuSpeakedAll)
                {
                    await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleAlive);
                }
                else
                {
                    await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
                }
            }
            else
            {
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleAlive);
            }
            // The dead are muted at noon whatever the settings.
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleDead);
            // テキスト送信許可
            if (ApplicationSettings2.Chat)
            {
                // With Chat on, the alive may post in the general channel at noon; VoteDiscord and
                // TimeIsUp deny it again.
                await DiscordClient.AddChannelPermission(DiscordClient.TextGeneral, TextChannelPermission.SendAllow, DiscordClient.RoleAlive);
            }
        }
        /// <summary>
        /// 投票の処理を行ないます。
        /// </summary>
        public async Task VoteDiscord()
        {
            // Voting is silent for both roles.
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleDead);
            // テキスト送信禁止
            if (ApplicationSettings2.Chat)
            {
                await DiscordClient.AddChannelPermission(DiscordClient.TextGeneral, TextChannelPermission.SendDeny, DiscordClient.RoleAlive);
            }
        }
        /// <summary>
        /// 開票の処理を行ないます。
        /// </summary>
        public async Task VoteCountingDiscord()
        {
            // 最下位が遺言発言できるようにしておく
            if (ApplicationSettings2.VoiceWill)
            {
                // With VoiceWill the hanged player's own user may speak on VoiceAlive. HungPlayer
                // is null on a tie that goes to another round, so nobody gets this permission
                // then.
                if (HungPlayer != null)
                {
                    await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, HungPlayer.User);
                }
            }

            // 再投票でなければ
            if (VoteCount < 2)
            {
                // NoonProcess sets VoteCount to 1, so only the first round's count mutes both
                // roles; later rounds keep the permissions from the earlier phases.
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleDead);
            }
        }
        /// <summary>
        /// 廃村の処理を行ないます。
        /// </summary>
        public async Task ForcedAbandonedDiscord()
        {
            // After an abandon, the everyone role is reset, both alive and dead may talk, the
            // general channel's override is reset, and then RemoveChannelPermission and
            // RemoveUserRole run. EndDiscord does the same steps.
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Nothing, DiscordClient.RoleEveryone);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleAlive);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleDead);

            await DiscordClient.AddChannelPermission(DiscordClient.TextGeneral, TextChannelPermission.Nothing);

            await DiscordClient.RemoveChannelPermission(DiscordClient.VoiceAlive);
            await DiscordClient.RemoveUserRole();
        }
        /// <summary>
        /// 終了の処理を行ないます。
        /// </summary>
        public async Task EndDiscord()
        {
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Nothing, DiscordClient.RoleEveryone);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleAlive);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleDead);

            await DiscordClient.AddChannelPermission(DiscordClient.TextGeneral, TextChannelPermission.Nothing);

            await DiscordClient.RemoveChannelPermission(DiscordClient.VoiceAlive);
            await DiscordClient.RemoveUserRole();
        }
        /// <summary>
        /// 感想戦の処理を行ないます。
        /// </summary>
        public async Task ImpressionDiscord()
        {
            // The after-game discussion reopens voice for both roles and leaves the text channel
            // and the user roles as they are.
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Nothing, DiscordClient.RoleEveryone);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleAlive);
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleDead);
        }
    }
}
