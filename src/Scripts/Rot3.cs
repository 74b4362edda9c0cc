using UnityEngine;

//поворот камеры в обучении: то же, что Rot, включается подсказками GameManager0
public class Rot3 : Rot {
}
