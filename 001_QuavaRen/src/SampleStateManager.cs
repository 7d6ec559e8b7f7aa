using UnityEngine;

public class SampleStateManager : MonoBehaviour
{
	/// <summary>
	/// Stays null until RunSample runs; until then Update and LateUpdate do nothing.
	/// </summary>
	SingleFiniteStateMachine<SampleStateManager> FSMachine;

	/// <summary>
	/// Each call replaces the machine with a new one and new states.
	/// </summary>
	public void RunSample()
	{
		//SampleStateManager 객체를 Owner로 가지는 SingleFiniteStateMachine 유한상태머신을 선언.

		FSMachine = new SingleFiniteStateMachine<SampleStateManager>(this, false);
		//FSMachine 유한상태머신을 생성.

		if(FSMachine != null)
		{
			FSMachine.AddState(new SampleState1());
			FSMachine.AddState(new SampleState2());
			//FSMachine 유한상태머신에 상태객체들을 추가.

			FSMachine.SetNextState(typeof(SampleState2), 0);
			//FSMachine 유한상태머신의 초기화 상태객체 설정
			//매매변수를 추가할 수도 있음.
		}
	}

	//Update를 호출할 때 유한상태머신의 update를 호출
	void Update()
	{
		if(FSMachine != null)
		{
		  FSMachine.Update();
		}
	}
	void LateUpdate()
	{
		if(FSMachine != null)
		{
			FSMachine.LateUpdate();
		}
	}

}
