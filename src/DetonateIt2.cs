using UnityEngine;

//флаг уровня, который сбрасывает кнопка "Заново" в Settings
public class DetonateIt2 {

	public static bool LevelDoneB;
}
