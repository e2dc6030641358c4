#pragma warning disable CS8618, CS8619
#nullable disable
using EngineCommon;
using BELRAVEL;
#if __CSCS__
using ClientCaller;
using EngineCaller;
#endif

namespace BELRAVEL.Extension {
static class UnmanagedMemoryStackExtensions {
	public static void Push(this UnmanagedMemoryStack stack, ClientCaller.AttributeKeyValuePairString nullable) {
		if (nullable != null) {
			var value = nullable;
		stack.Push(ref value.key);
		stack.Push(value.value);
		bool not_empty = true;
		stack.Push(ref not_empty);
		} else {
			bool not_empty = false;
			stack.Push(ref not_empty);
		}
		return;
	}

	public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.AttributeKeyValuePairString nullable, int bottom = 0) {
		bool not_empty;
		stack.Pop(out not_empty, bottom);
		if (not_empty) {
			var data = new ClientCaller.AttributeKeyValuePairString();
		stack.Pop(out data.value, bottom);
		stack.Pop(out data.key, bottom);
			nullable = data;
		} else {
			nullable = null;
		}
		return;
	}

	public static void Push(this UnmanagedMemoryStack stack, ClientCaller.AttributeKeyValuePairString[] data) {
		if (data != null) {
			foreach (var val in data) {
		Push(stack, val);
			}
		stack.Push(data.Length);
		} else {
		stack.Push(0);
		}
		return;
	}

	public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.AttributeKeyValuePairString[] data, int bottom = 0) {
		stack.Pop(out int len, bottom);
		if (len == 0) {
			data = null;
		} else {
			data = new ClientCaller.AttributeKeyValuePairString[len];
			while (len > 0) {
				Pop(stack, out data[--len], bottom);
			}
		}
		return;
	}

	public static void Push(this UnmanagedMemoryStack stack, ClientCaller.CoolDownInfo nullable) {
		if (nullable != null) {
			var value = nullable;
		stack.Push(ref value.total_cd_);
		stack.Push(ref value.cur_cd_);
		stack.Push(value.extra_);
		bool not_empty = true;
		stack.Push(ref not_empty);
		} else {
			bool not_empty = false;
			stack.Push(ref not_empty);
		}
		return;
	}

	public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.CoolDownInfo nullable, int bottom = 0) {
		bool not_empty;
		stack.Pop(out not_empty, bottom);
		if (not_empty) {
			var data = new ClientCaller.CoolDownInfo();
		stack.Pop(out data.extra_, bottom);
		stack.Pop(out data.cur_cd_, bottom);
		stack.Pop(out data.total_cd_, bottom);
			nullable = data;
		} else {
			nullable = null;
		}
		return;
	}

	public static void Push(this UnmanagedMemoryStack stack, ClientCaller.CoolDownInfo[] data) {
		if (data != null) {
			foreach (var val in data) {
		Push(stack, val);
			}
		stack.Push(data.Length);
		} else {
		stack.Push(0);
		}
		return;
	}

	public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.CoolDownInfo[] data, int bottom = 0) {
		stack.Pop(out int len, bottom);
		if (len == 0) {
			data = null;
		} else {
			data = new ClientCaller.CoolDownInfo[len];
			while (len > 0) {
				Pop(stack, out data[--len], bottom);
			}
		}
		return;
	}

	public static void Push(this UnmanagedMemoryStack stack, ClientCaller.ModelActorBracketAnimPlayParamsWasm nullable) {
		if (nullable != null) {
			var value = nullable;
		stack.Push(ref value.custom_handle);
		stack.Push(ref value.logic_layer);
		stack.Push(ref value.priority);
		stack.Push(value.birth_anim);
		stack.Push(value.stand_anim);
		stack.Push(value.death_anim);
		stack.Push(ref value.force_on_shot);
		stack.Push(ref value.kill_on_finish);
		stack.Push(ref value.from_stand);
		stack.Push(ref value.speed);
		bool not_empty = true;
		stack.Push(ref not_empty);
		} else {
			bool not_empty = false;
			stack.Push(ref not_empty);
		}
		return;
	}

	public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.ModelActorBracketAnimPlayParamsWasm nullable, int bottom = 0) {
		bool not_empty;
		stack.Pop(out not_empty, bottom);
		if (not_empty) {
			var data = new ClientCaller.ModelActorBracketAnimPlayParamsWasm();
		stack.Pop(out data.speed, bottom);
		stack.Pop(out data.from_stand, bottom);
		stack.Pop(out data.kill_on_finish, bottom);
		stack.Pop(out data.force_on_shot, bottom);
		stack.Pop(out data.death_anim, bottom);
		stack.Pop(out data.stand_anim, bottom);
		stack.Pop(out data.birth_anim, bottom);
		stack.Pop(out data.priority, bottom);
		stack.Pop(out data.logic_layer, bottom);
		stack.Pop(out data.custom_handle, bottom);
			nullable = data;
		} else {
			nullable = null;
		}
		return;
	}

	public static void Push(this UnmanagedMemoryStack stack, ClientCaller.ModelActorBracketAnimPlayParamsWasm[] data) {
		if (data != null) {
			foreach (var val in data) {
		Push(stack, val);
			}
		stack.Push(data.Length);
		} else {
		stack.Push(0);
		}
		return;
	}

	public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.ModelActorBracketAnimPlayParamsWasm[] data, int bottom = 0) {
		stack.Pop(out int len, bottom);
		if (len == 0) {
			data = null;
		} else {
			data = new ClientCaller.ModelActorBracketAnimPlayParamsWasm[len];
			while (len > 0) {
				Pop(stack, out data[--len], bottom);
			}
		}
		return;
	}

	public static void Push(this UnmanagedMemoryStack stack, ClientCaller.PlayerInfoWasm nullable) {
		if (nullable != null) {
			var value = nullable;
		stack.Push(ref value.playerId_);
		stack.Push(value.playerName_);
		stack.Push(value.playerNickName_);
		stack.Push(value.playerTitle_);
		stack.Push(value.playerScene_);
		stack.Push(ref value.playerTitleColor_);
		stack.Push(ref value.playerType_);
		stack.Push(ref value.slotId_);
		stack.Push(ref value.initSlot_);
		stack.Push(ref value.campId_);
		stack.Push(ref value.sightCampId_);
		stack.Push(ref value.aiDifficulty_);
		stack.Push(ref value.image_);
		stack.Push(ref value.heroId_);
		stack.Push(ref value.imageBox_);
		stack.Push(ref value.vipLevel_);
		stack.Push(ref value.isOnline_);
		stack.Push(ref value.isNeutral_);
		bool not_empty = true;
		stack.Push(ref not_empty);
		} else {
			bool not_empty = false;
			stack.Push(ref not_empty);
		}
		return;
	}

	public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.PlayerInfoWasm nullable, int bottom = 0) {
		bool not_empty;
		stack.Pop(out not_empty, bottom);
		if (not_empty) {
			var data = new ClientCaller.PlayerInfoWasm();
		stack.Pop(out data.isNeutral_, bottom);
		stack.Pop(out data.isOnline_, bottom);
		stack.Pop(out data.vipLevel_, bottom);
		stack.Pop(out data.imageBox_, bottom);
		stack.Pop(out data.heroId_, bottom);
		stack.Pop(out data.image_, bottom);
		stack.Pop(out data.aiDifficulty_, bottom);
		stack.Pop(out data.sightCampId_, bottom);
		stack.Pop(out data.campId_, bottom);
		stack.Pop(out data.initSlot_, bottom);
		stack.Pop(out data.slotId_, bottom);
		stack.Pop(out data.playerType_, bottom);
		stack.Pop(out data.playerTitleColor_, bottom);
		stack.Pop(out data.playerScene_, bottom);
		stack.Pop(out data.playerTitle_, bottom);
		stack.Pop(out data.playerNickName_, bottom);
		stack.Pop(out data.playerName_, bottom);
		stack.Pop(out data.playerId_, bottom);
			nullable = data;
		} else {
			nullable = null;
		}
		return;
	}

	public static void Push(this UnmanagedMemoryStack stack, ClientCaller.PlayerInfoWasm[] data) {
		if (data != null) {
			foreach (var val in data) {
		Push(stack, val);
			}
		stack.Push(data.Length);
		} else {
		stack.Push(0);
		}
		return;
	}

	public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.PlayerInfoWasm[] data, int bottom = 0) {
		stack.Pop(out int len, bottom);
		if (len == 0) {
			data = null;
		} else {
			data = new ClientCaller.PlayerInfoWasm[len];
			while (len > 0) {
				Pop(stack, out data[--len], bottom);
			}
		}
		return;
	}

}
}
