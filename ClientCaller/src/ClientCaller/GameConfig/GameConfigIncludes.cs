/*
 * Gathers one field of each game config entry struct into a single struct that mirrors
 * GameConfigIncludesWasm. Fields marked Obsolete stay declared in line with the current ones, so
 * their entry types remain part of the import.
 */
using CodeGenerator;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "GameConfigIncludesWasm")]
    internal struct GameConfigIncludes
    {
        public UnitTableEntry unit;
        public ActorModelTableEntry actorModel;
        public ActorSoundTableEntry actorSound;
        public ActorEffectTableEntry effect;
        public ActorTableEntry actor;
        public ModelActorEntry modelActor;
        public EffectActorEntry effectActor;
        public GridActorEntry gridActor;
        public SoundActorEntry soundActor;
        public TextActorEntry textActor;
        public MaterialActorEntry materialActor;
        public AdditionModelActorEntry additionModelActor;
        public ActionActorEntry actionActor;
        public BeamActorEntry beamActor;

        /// <summary>
        /// Obsolete fields sit between current ones in declaration order; removing one would shift
        /// every later field of the struct.
        /// </summary>
        [System.Obsolete]
        public SpellTableEntry spell;
        [System.Obsolete]
        public SoundTableEntry sound;
        [System.Obsolete]
        public UnitSoundTableEntry unitSound;
        [System.Obsolete]
        public ClientSpellTableEntry clientSpell;
        [System.Obsolete]
        public ClientBuffTableEntry clientBuff;
        [System.Obsolete]
        public AnimationTableEntry animation;
        public MapInfoTableEntry mapInfo;
        public ConstantTableEntry constant;
        public ConfigTableEntry config;
        [System.Obsolete]
        public LightningTableEntry lightning;
        [System.Obsolete]
        public EventParticleTableEntry eventParticle;
        public CameraTableEntry camera;
        [System.Obsolete]
        public DecorationTableEntry decoration;
        [System.Obsolete]
        public SpellAssistTableEntry spellAssist;
        /// <summary>
        /// The last field holds the AccessConfigTableEntry pair of asset and tag views.
        /// </summary>
        public AccessConfigTableEntry accessConfig;
    }
}
