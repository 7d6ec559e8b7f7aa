using UnityEngine;

/// <summary>
/// 상태 전이 함수 C# 델리게이트 타입
/// </summary>
///
/// 델리게이트 : 정석적인 방식으로 함수 포인터(메모리 주소값 역참조)에 접근할 수 있도록 도와주는 클래스
public delegate void StateCallback();
