/*
 * Player record returned by BELRAVELImportPlayer.get_player_info; being a class it can be null,
 * which that method returns when the host has no info. It holds ids, names, slot and camp numbers,
 * display values and online state.
 */
using EngineCommon;

namespace ClientCaller
{
    internal class PlayerInfoWasm
    {
        public long playerId_;
        public UTF8String playerName_;
        public UTF8String playerNickName_;
        public UTF8String playerTitle_;
        public UTF8String playerScene_;
        public int playerTitleColor_;
        public int playerType_;
        public int slotId_;
        public int initSlot_;
        public int campId_;
        public int sightCampId_;
        public int aiDifficulty_;
        public int image_;
        public int heroId_;
        public int imageBox_;
        public int vipLevel_;
        public bool isOnline_;
        public bool isNeutral_;
    }
}
