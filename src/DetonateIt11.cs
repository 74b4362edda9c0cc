using UnityEngine;

//флаг уровня, который сбрасывает кнопка "Заново" в Settings
public class DetonateIt11 {

	public static bool LevelDoneB;
}
