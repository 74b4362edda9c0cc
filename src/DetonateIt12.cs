using UnityEngine;

//флаг уровня, который сбрасывает кнопка "Заново" в Settings
public class DetonateIt12 {

	public static bool LevelDoneB;
}
