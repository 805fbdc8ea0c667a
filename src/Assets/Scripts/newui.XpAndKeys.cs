using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public partial class newui : MonoBehaviour
{
	IEnumerator gainXpRoutin(int amount)
	{
		levelAnim1.Kill();
		levelAnim2.Kill();
		levelAnim3.Kill();
		levelAnim4.Kill();
		levelAnim5.Kill();
		
		if(amount + PlayerPrefs.GetInt("currentXp") >= PlayerPrefs.GetInt("needNextLevelReachXp"))
		{
			levelUpped = true;
			
			int kalan = amount - (PlayerPrefs.GetInt("needNextLevelReachXp") - PlayerPrefs.GetInt("currentXp"));
			if(kalan < 0)
			{
				kalan *= -1;
			}
				
			if(kalan < PlayerPrefs.GetInt("needNextLevelReachXp")*5/100)
			{
				kalan = PlayerPrefs.GetInt("needNextLevelReachXp")*5/100;
			}
			
			print("kalan = " + kalan);
			
			PlayerPrefs.SetInt("currentXp", kalan);
			
			PlayerPrefs.SetInt("currentLevel", PlayerPrefs.GetInt("currentLevel")+1);
			
			PlayerPrefs.SetInt("needNextLevelReachXp", PlayerPrefs.GetInt("needNextLevelReachXp")+100);
			
			levelAnim3 = DOTween.To(() => currentXp.value, x => currentXp.value = x,PlayerPrefs.GetInt("needNextLevelReachXp"), 0.5f).SetEase(Ease.Linear);
			
			yield return new WaitForSeconds(0.5f);
				
			levelUpped = false;
			
			nextReachXpText.GetComponent<Text>().text = PlayerPrefs.GetInt("needNextLevelReachXp").ToString();
			
			currentLevelText.GetComponent<Text>().text = "Level " + PlayerPrefs.GetInt("currentLevel").ToString();
				
			currentXp.maxValue = PlayerPrefs.GetInt("needNextLevelReachXp");
				
			currentXp.value = PlayerPrefs.GetInt("needNextLevelReachXp")*5/100;
		
			levelAnim4 = DOTween.To(() => currentXp.value, x => currentXp.value = x,kalan, 0.5f).SetEase(Ease.OutCubic);
			
			StartCoroutine(gainXpWinStageRoutin());
		}else{
			
			if(levelUpped)
			{
				StartCoroutine(gainXpWinStageRoutin());
				
				
				currentXp.maxValue = PlayerPrefs.GetInt("needNextLevelReachXp");
					
				nextReachXpText.GetComponent<Text>().text = PlayerPrefs.GetInt("needNextLevelReachXp").ToString();
				
				currentLevelText.GetComponent<Text>().text = "Level " + PlayerPrefs.GetInt("currentLevel").ToString();
				
				currentXp.value = PlayerPrefs.GetInt("needNextLevelReachXp")*5/100;
				
				levelUpped = false;
			}
			
			clickSoundSource.PlayOneShot(winGoldSound);
			PlayerPrefs.SetInt("currentXp", PlayerPrefs.GetInt("currentXp")+amount);
			
			levelAnim5 = DOTween.To(() => currentXp.value, x => currentXp.value = x,PlayerPrefs.GetInt("currentXp"), 1f).SetEase(Ease.OutCubic);
		}
		
		yield return new WaitForSeconds(0.1f);
	}
	
	void Update()
	{
		textsUI[2].GetComponent<Text>().text = oldGoldValue.ToString("N0");
		textsUI[2].GetComponent<Text>().text = textsUI[2].GetComponent<Text>().text.Replace(",",".");
		
		textsUI[4].GetComponent<Text>().text = oldGoldValue.ToString("N0");
		textsUI[4].GetComponent<Text>().text = textsUI[4].GetComponent<Text>().text.Replace(",",".");
		
		if(Input.GetKeyDown(KeyCode.Escape)){
			
			if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == false && inSettings == false && inResetGame == false && inskipMissions == false && inskipLower == false & inDisclaimer == false && inWatchVideo == false){
				
				wannaCloseButton();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == true && inBuyGold == false && inBuyTicket == false && inMissions == false && inSettings == false && inResetGame == false && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				wannaCloseButtonClose();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == true && inSettings == false && inResetGame == false && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				missionsButtonClose();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == true && inSettings == false && inResetGame == false && inskipMissions == true && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				skipMissionButtonClose();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == true && inSettings == false && inResetGame == false && inskipMissions == false && inskipLower == true && inDisclaimer == false && inWatchVideo == false){
				
				skipLowerOK();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == true && inBuyTicket == false && inSettings == false && inResetGame == false && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				buyGoldButtonClose();
				
			}else if(inFirstMenu == false && inChangingRoom == true && inWannaClose == false && inBuyGold == true && inBuyTicket == false && inSettings == false && inResetGame == false && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				buyGoldButtonClose();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == false && inBuyTicket == true && inMissions == false && inSettings == false && inResetGame == false && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				buyTicketButtonClose();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == false  && inSettings == true && inResetGame == false && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				settingsButtonClose();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == false && inSettings == true && inResetGame == false && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == true ){
				
				watchVideoButtonClose();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == false  && inSettings == false  && inResetGame == false && inskipMissions == false && inskipLower == false && inDisclaimer == true && inWatchVideo == false){
				
				disclaimerButtonClose();
				
			}else if(inFirstMenu == true && inChangingRoom == false && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == false && inSettings == true && inResetGame == true && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				resetGameButtonClose();
				
			}else if(inFirstMenu == false && inChangingRoom == true && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == false && inSettings == false && inBallChanging == false && inFormChanging == false && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				resetTurnMenu();
				
			}else if(inFirstMenu == false && inChangingRoom == true && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == false && inSettings == false && inBallChanging == false && inFormChanging == true && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				changeFormClose();
				
			}else if(inFirstMenu == false && inChangingRoom == true && inWannaClose == false && inBuyGold == false && inBuyTicket == false && inMissions == false && inSettings == false && inBallChanging == true && inFormChanging == false && inskipMissions == false && inskipLower == false && inDisclaimer == false && inWatchVideo == false){
				
				changeBallClose();
				
			}
		}
		if(Input.GetKeyDown(KeyCode.V)){
			
			selectAModeAndStartPlayin();
			
		}
#if UNITY_EDITOR
		 if (Input.GetKeyDown(KeyCode.KeypadPlus))
        { 
			PlayerPrefs.DeleteAll(); 
		}
#endif
		
		if(backgroundAccelerate)
		{
			if(Input.acceleration.x > 0)
			{
				if(backgroundImage.transform.GetComponent<RectTransform>().anchoredPosition.x <= 12)
				{
						backgroundImage.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(backgroundRectTransform.anchoredPosition.x + Input.acceleration.x, backgroundRectTransform.anchoredPosition.y); 
						return;
				}
			}
			if(Input.acceleration.x < 0)
			{
				if(backgroundImage.transform.GetComponent<RectTransform>().anchoredPosition.x >= -12)
				{
					backgroundImage.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(backgroundRectTransform.anchoredPosition.x + Input.acceleration.x, backgroundRectTransform.anchoredPosition.y); 
				}
			}
		}
		
	}
	public IEnumerator specialMove1Num()
	{
		soccerPlayer3DUI.GetComponent<Animator>().SetTrigger("specialMove_1");
		
		specialMove_1Ball.SetActive(true);
		
		specialMove_1Ball.GetComponent<Animation>().Play();
		
		yield return new WaitForSeconds(4.6f);
		
		specialMove_1Ball.SetActive(false);
		
	}
}
