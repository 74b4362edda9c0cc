using UnityEngine;

//флаг уровня, который сбрасывает кнопка "Заново" в Settings
public class DetonateIt10 {

	public static bool LevelDoneB;
}
