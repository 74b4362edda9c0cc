using UnityEngine;

//флаг уровня, который сбрасывает кнопка "Заново" в Settings
public class DetonateIt {

	public static bool LevelDoneB;
}
