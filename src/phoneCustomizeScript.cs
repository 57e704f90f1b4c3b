/*
 * Resizes and repositions the parts of an on-screen phone mockup built with Unity UI, using small
 * integer selectors stored in fields of this component. One method reads the body width and
 * height, the front angle and the screen width and height selectors. It walks a fixed set of
 * nested branches and writes a size to the screen rect and local positions to the front camera,
 * speaker and home button. It then places the back camera unless another component's flag says it
 * has been touched, swaps the side-body sprite when the side angle is 3, and copies every selector
 * into its text label. Nothing updates by itself, so the method must run again after any selector
 * changes for the mockup to match.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class phoneCustomizeScript : MonoBehaviour {

	/// <summary>
	/// Recomputes the whole mockup from the current selector fields and refreshes the labels. It
	/// takes no arguments and returns nothing, so every effect is a write to a RectTransform, an
	/// Image or a Text. Selectors are expected to be 1, 2 or 3. A body width and height pair
	/// outside that grid skips all layout. An angle or screen selector outside it leaves the
	/// matching rect at its previous value, because no branch resets anything first. The label step
	/// at the end is reached whichever layout branch was taken.
	/// </summary>
	public void MainAdjustWidthHeight_func() {

		//조건 1.1 - currentWidth_int와 currentHeight_int가 각각 1이면, 가로폭과 세로높이가 1인 목업 화면 상대주소로 크기, 위치를 조정한다
		if (currentWidth_int == 1 && currentHeight_int == 1) {

			//조건 1.1.1 - 목업 화면의 각도가 1일 땐, 화면크기, 카메라전면위치, 스피커 위치, 홈버튼 위치를 조정하노라
			if (currentFrontAngle_int == 1) {

				//조건 1.1.1.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Screen width is the sum of two independent parts. The body width gives a
						// base of 300 here (320 for body width 2, 340 for body width 3), and each
						// step of the screen width selector adds 40, so this block yields 300, 340
						// or 380. If the screen width selector is not 1 to 3, sizeDelta keeps
						// whatever an earlier call left there, while the three positions below are
						// still written.
						screensize_rect.sizeDelta = new Vector2(300, 540);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						// Trace: 300 + 1 × 40 = 340. The height of 540 comes only from the body
						// height, front angle and screen height selectors; screen width never
						// affects it.
						screensize_rect.sizeDelta = new Vector2(340, 540);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						// Last width step: 300 + 2 × 40 = 380. Across all nine body shapes, the
						// widest screen is 340 + 2 × 40 = 420.
						screensize_rect.sizeDelta = new Vector2(380, 540);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 318);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 317);

					// In this case the home button y is the exact negative of the front camera y
					// (318 and -318), so both sit the same distance from the parent's origin.
					// Throughout the method, the front camera x stays at -68, the speaker x at 0.5
					// and the home button x at 0; only the y values change between branches.
					homebutton_rect.localPosition = new Vector2(0, -318);
				}

				//조건 1.1.1.2 - 세로높이가 2(보통)일 땐,
				else if (currentScreensizeHeight_int == 2) {

					// Screen height 2 adds 40 to the screen height 1 value for the same body and
					// angle, so 540 becomes 580. Widths keep the same 300, 340 and 380 steps.
					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 580);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 580);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 580);
					}
					// Each screen height step moves the front camera, speaker and home button 10
					// units further from the origin (318 to 328, 317 to 327, -318 to -328), while
					// the screen itself grows by 40.
					cameraFront_rect.localPosition = new Vector2(-68, 328);
					speakerFront_rect.localPosition = new Vector2(0.5f, 327);
					homebutton_rect.localPosition = new Vector2(0, -328);
				}

				//조건 1.1.1.3 - 세로높이가 3(큼)일 땐,
				else if (currentScreensizeHeight_int == 3) {

					// Screen height 3 gives 620, another 40 over screen height 2. The three
					// heights for body height 1 at angle 1 are therefore 540, 580 and 620.
					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 620);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 620);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 620);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 338);
					speakerFront_rect.localPosition = new Vector2(0.5f, 337);
					homebutton_rect.localPosition = new Vector2(0, -338);
				}
			}

			//조건 1.1.2 - 전면 각도가 2일 땐
			else if (currentFrontAngle_int == 2) {

				//조건 1.1.2.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Front angle 2 takes 30 off every screen height compared with angle 1 for
						// the same body and screen selectors, so 540 becomes 510 here. Angle 3
						// takes off another 30 (480). The angle never changes the width.
						screensize_rect.sizeDelta = new Vector2(300, 510);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 510);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 510);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 310);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 310);

					// At angle 2 the front camera and speaker share y 310, and the home button
					// sits one unit beyond their mirror at -311. Angle 1 used 318 and -318, so the
					// parts move 8 units toward the centre when the screen loses 30 in height.
					homebutton_rect.localPosition = new Vector2(0, -311);
				}

				//조건 1.1.2.2 - 세로높이가 2(보통)일 땐,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 2 at angle 2: 510 + 40 = 550, with widths 300, 340 and 380
						// as before.
						screensize_rect.sizeDelta = new Vector2(300, 550);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 550);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 550);
					}
					// Positions again step by 10 per screen height: 320, 320 and -321 here, and
					// 330, 330 and -331 in the next case.
					cameraFront_rect.localPosition = new Vector2(-68, 320);
					speakerFront_rect.localPosition = new Vector2(0.5f, 320);
					homebutton_rect.localPosition = new Vector2(0, -321);
				}

				//조건 1.1.2.3 - 세로높이가 3(큼)일 땐,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 3 at angle 2: 550 + 40 = 590.
						screensize_rect.sizeDelta = new Vector2(300, 590);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 590);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 590);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 330);
					speakerFront_rect.localPosition = new Vector2(0.5f, 330);
					homebutton_rect.localPosition = new Vector2(0, -331);
				}
			}

			//조건 1.1.3 - 전면 각도가 3일 땐
			else if (currentFrontAngle_int == 3) {

				//조건 1.1.3.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 3 gives the shortest screens: 540 − 2 × 30 = 480 for screen height
						// 1, rising by 40 per step to 520 and 560.
						screensize_rect.sizeDelta = new Vector2(300, 480);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 480);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 480);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 303);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 302);

					// At angle 3 the speaker sits one unit below the camera (303 and 302), and the
					// home button is the exact mirror of the camera (-303). Each screen height
					// step adds 10, giving 313, 312 and -313, then 323, 322 and -323.
					homebutton_rect.localPosition = new Vector2(0, -303);
				}

				//조건 1.1.3.2 - 세로높이가 2(보통)일 때
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 2 at angle 3: 480 + 40 = 520.
						screensize_rect.sizeDelta = new Vector2(300, 520);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 520);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 520);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 313);
					speakerFront_rect.localPosition = new Vector2(0.5f, 312);
					homebutton_rect.localPosition = new Vector2(0, -313);
				}

				//조건 1.1.3.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 3 at angle 3: 520 + 40 = 560, still below the 620 reached
						// by the same screen selector at angle 1.
						screensize_rect.sizeDelta = new Vector2(300, 560);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 560);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 560);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 323);
					speakerFront_rect.localPosition = new Vector2(0.5f, 322);
					homebutton_rect.localPosition = new Vector2(0, -323);
				}
			}

			//조건 1.1.4 - 목업의 맨뒤 카메라 위치 조정
			if (cameraBackMovement_script.cameraBackTouched_bool == false) {
				// Runs only while the other component's cameraBackTouched_bool is false. Once that
				// flag is true, the back camera keeps whatever position it has, and later selector
				// changes no longer move it. Its y comes only from the body height (296 for body
				// height 1) and its x only from the body width, measured leftward from the front
				// camera's -68 column. The front angle and screen selectors play no part.
				if (cameraType_int == 1) {
					// Camera type 1: x = -68 − 25.5 = -93.5 at body width 1. Each wider body adds
					// 10 to this offset (35.5, 45.5), giving -103.5 and -113.5.
					cameraBack_rect.localPosition = new Vector2(-68 - 25.5f, 296);
				} else if (cameraType_int == 2) {
					// Camera type 2 sits further left and 30 lower than type 1: x = -68 − 48 =
					// -116 and y = 266 instead of 296. In this body shape the test is an else-if,
					// so a cameraType_int other than 1 or 2 leaves the back camera where it was.
					// The other eight body shapes use a plain else, which puts any value other
					// than 1 at the type 2 position.
					cameraBack_rect.localPosition = new Vector2(-68 - 48.0f, 266);
				}
			}
		}

		//조건 1.2 - currentWidth_int가 2이고 currentHeight_int가 1일 경우
		else if (currentWidth_int == 2 && currentHeight_int == 1) {

			// Body width 2, body height 1: every screen width is 20 larger than for body width 1
			// (320, 360, 400). The screen heights for each angle and screen height selector are
			// the same values used by body width 1.
			if (currentFrontAngle_int == 1) {

				//조건 1.2.1.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Trace: 320 + 0 × 40. Moving from body width 1 to 2 changes only the
						// horizontal size, never the height.
						screensize_rect.sizeDelta = new Vector2(320, 540);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 540);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 540);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 318);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 317);

					homebutton_rect.localPosition = new Vector2(0, -318);
				}

				//조건 1.2.1.2 - 세로높이가 2(보통)일 때
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 2 at angle 1: 580 tall, as for body width 1, now paired
						// with widths 320, 360 and 400.
						screensize_rect.sizeDelta = new Vector2(320, 580);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 580);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 580);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 328);
					speakerFront_rect.localPosition = new Vector2(0.5f, 327);
					homebutton_rect.localPosition = new Vector2(0, -328);
				}

				//조건 1.2.1.3 - 세로높이가 큼(3)일 떈
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 620);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 620);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 620);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 338);
					speakerFront_rect.localPosition = new Vector2(0.5f, 337);
					homebutton_rect.localPosition = new Vector2(0, -338);
				}
			}

			//조건 1.2.2 - 전면 각도가 2일 땐
			else if (currentFrontAngle_int == 2) {

				//조건 1.2.2.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 2 again subtracts 30 from each height: 510, 550 and 590 for screen
						// heights 1 to 3.
						screensize_rect.sizeDelta = new Vector2(320, 510);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 510);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 510);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 310);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 310);

					homebutton_rect.localPosition = new Vector2(0, -311);
				}

				//조건 1.2.2.2 - 세로높이가 2(보통)일 땐,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 550);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 550);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 550);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 320);
					speakerFront_rect.localPosition = new Vector2(0.5f, 320);
					homebutton_rect.localPosition = new Vector2(0, -321);
				}

				//조건 1.2.2.3 - 세로높이가 큼(3)일 떈
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 590);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 590);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 590);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 330);
					speakerFront_rect.localPosition = new Vector2(0.5f, 330);
					homebutton_rect.localPosition = new Vector2(0, -331);
				}
			}

			//조건 1.2.3 - 전면 각도가 3일 땐
			else if (currentFrontAngle_int == 3) {

				//조건 1.2.3.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 3 with body width 2: 320, 360 or 400 wide by 480 tall, growing 40
						// taller per screen height step.
						screensize_rect.sizeDelta = new Vector2(320, 480);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 480);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 480);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 303);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 302);

					homebutton_rect.localPosition = new Vector2(0, -303);
				}

				//조건 1.2.3.2 - 세로높이가 2(보통)일 때
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 520);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 520);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 520);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 313);
					speakerFront_rect.localPosition = new Vector2(0.5f, 312);
					homebutton_rect.localPosition = new Vector2(0, -313);
				}

				//조건 1.2.3.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 560);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 560);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 560);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 323);
					speakerFront_rect.localPosition = new Vector2(0.5f, 322);
					homebutton_rect.localPosition = new Vector2(0, -323);
				}
			}

			//조건 1.2.4 - 목업의 맨뒤 카메라 위치 조정
			if (cameraBackMovement_script.cameraBackTouched_bool == false) {
				// Body width 2 moves the back camera 10 further left than body width 1 for both
				// types: -68 − 35.5 = -103.5 for type 1. The y stays 296 because the body height
				// is still 1.
				if (cameraType_int == 1) {
					cameraBack_rect.localPosition = new Vector2(-68 - 35.5f, 296);
				} else {
					// Type 2 for body width 2: -68 − 58 = -126 at y 266. Any cameraType_int other
					// than 1 falls into this else and takes this position.
					cameraBack_rect.localPosition = new Vector2(-68 - 58.0f, 266);
				}
			}
		}

		//조건 1.3 - currentWidth_int가 3이고 currentHeight_int가 1일 경우
		else if (currentWidth_int == 3 && currentHeight_int == 1) {

			// Body width 3, body height 1 has the widest base, 340, so screens are 340, 380 or 420
			// wide. The screen heights are the body height 1 values seen in the two blocks above.
			if (currentFrontAngle_int == 1) {

				//조건 1.3.1.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Trace: 340 + 0 × 40 = 340 by 540. This is the narrowest screen available
						// for body width 3.
						screensize_rect.sizeDelta = new Vector2(340, 540);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 540);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						// Largest width in the whole method: 340 + 2 × 40 = 420.
						screensize_rect.sizeDelta = new Vector2(420, 540);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 318);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 317);

					homebutton_rect.localPosition = new Vector2(0, -318);
				}

				//조건 1.3.1.2 - 세로높이가 2(보통)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 580);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 580);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 580);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 328);
					speakerFront_rect.localPosition = new Vector2(0.5f, 327);
					homebutton_rect.localPosition = new Vector2(0, -328);
				}

				//조건 1.3.1.3 - 세로높이가 큼(3)일 떈
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 620);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 620);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 620);
					}
					// Screen height 3 at angle 1 for a body height 1: 620 tall, with the camera at
					// 338 and the home button at -338. That is 20 units further out than for
					// screen height 1 (318).
					cameraFront_rect.localPosition = new Vector2(-68, 338);
					speakerFront_rect.localPosition = new Vector2(0.5f, 337);
					homebutton_rect.localPosition = new Vector2(0, -338);
				}
			}

			//조건 1.3.2 - 전면 각도가 2일 땐
			else if (currentFrontAngle_int == 2) {

				//조건 1.3.2.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 2 for body width 3: 340, 380 or 420 wide by 510, then 550 and 590
						// for the taller screen selectors.
						screensize_rect.sizeDelta = new Vector2(340, 510);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 510);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 510);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 310);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 310);

					homebutton_rect.localPosition = new Vector2(0, -311);
				}

				//조건 1.3.2.2 - 세로높이가 2(보통)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 550);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 550);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 550);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 320);
					speakerFront_rect.localPosition = new Vector2(0.5f, 320);
					homebutton_rect.localPosition = new Vector2(0, -321);
				}

				//조건 1.3.2.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 590);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 590);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 590);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 330);
					speakerFront_rect.localPosition = new Vector2(0.5f, 330);
					homebutton_rect.localPosition = new Vector2(0, -331);
				}
			}

			//조건 1.3.3 - 전면 각도가 3일 땐
			else if (currentFrontAngle_int == 3) {

				//조건 1.3.3.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 3 for body width 3: 480, 520 and 560 tall, the same heights as the
						// other two body widths at this body height.
						screensize_rect.sizeDelta = new Vector2(340, 480);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 480);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 480);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 303);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 302);

					homebutton_rect.localPosition = new Vector2(0, -303);
				}

				//조건 1.3.3.2 - 세로높이가 2(보통)일 때
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 520);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 520);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 520);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 313);
					speakerFront_rect.localPosition = new Vector2(0.5f, 312);
					homebutton_rect.localPosition = new Vector2(0, -313);
				}

				//조건 1.3.3.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 560);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 560);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 560);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 323);
					speakerFront_rect.localPosition = new Vector2(0.5f, 322);
					homebutton_rect.localPosition = new Vector2(0, -323);
				}
			}

			//조건 1.3.4 - 목업의 맨뒤 카메라 위치 조정
			if (cameraBackMovement_script.cameraBackTouched_bool == false) {
				if (cameraType_int == 1) {
					// Body width 3 adds another 10 to the leftward offset: type 1 x = -68 − 45.5 =
					// -113.5. The back camera x moves 10 per body width step, while the front
					// camera stays at -68.
					cameraBack_rect.localPosition = new Vector2(-68 - 45.5f, 296);
				} else {
					// Type 2 for body width 3: -68 − 68 = -136 at y 266, the furthest-left back
					// camera position for body height 1.
					cameraBack_rect.localPosition = new Vector2(-68 - 68.0f, 266);
				}
			}
		}

		//조건 1.4 - currentWidth_int가 1, currentHeight_int가 2일 경우
		else if (currentWidth_int == 1 && currentHeight_int == 2) {

			// Body height 2 makes every screen 35 taller than body height 1 at the same angle and
			// screen height (540 becomes 575, 510 becomes 545, 480 becomes 515). It also moves
			// each front element 17 units further out (318 to 335, 310 to 327, 303 to 320). Screen
			// widths still come only from the body width and screen width selectors.
			if (currentFrontAngle_int == 1) {

				//조건 1.4.1.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Trace: base 300, screen width 1, screen height 1: 540 + 35 = 575 tall.
						screensize_rect.sizeDelta = new Vector2(300, 575);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 575);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 575);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 335);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 335);

					homebutton_rect.localPosition = new Vector2(0, -335);
				}

				//조건 1.4.1.2 - 세로높이가 2(보통)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 2 at body height 2, angle 1: 575 + 40 = 615.
						screensize_rect.sizeDelta = new Vector2(300, 615);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 615);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 615);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 345);
					speakerFront_rect.localPosition = new Vector2(0.5f, 345);
					homebutton_rect.localPosition = new Vector2(0, -345);
				}

				//조건 1.4.1.3 - 세로높이가 큼(3)일 떈
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 655);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 655);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 655);
					}
					// At screen height 3, the camera, speaker and home button all sit at ±355, 20
					// beyond the 335 used for screen height 1.
					cameraFront_rect.localPosition = new Vector2(-68, 355);
					speakerFront_rect.localPosition = new Vector2(0.5f, 355);
					homebutton_rect.localPosition = new Vector2(0, -355);
				}
			}

			//조건 1.4.2 - 전면 각도가 2일 땐
			else if (currentFrontAngle_int == 2) {

				//조건 1.4.2.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 2 at body height 2: 575 − 30 = 545, then 585 and 625 for the
						// taller screen selectors.
						screensize_rect.sizeDelta = new Vector2(300, 545);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 545);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 545);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 327);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 327);

					// The camera and speaker share y 327, and the home button is one unit beyond
					// their mirror (-328), as in the angle 2 rows of body height 1.
					homebutton_rect.localPosition = new Vector2(0, -328);
				}

				//조건 1.4.2.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 585);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 585);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 585);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 337);
					speakerFront_rect.localPosition = new Vector2(0.5f, 337);
					homebutton_rect.localPosition = new Vector2(0, -338);
				}

				//조건 1.4.2.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 625);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 625);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 625);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 347);
					speakerFront_rect.localPosition = new Vector2(0.5f, 347);
					homebutton_rect.localPosition = new Vector2(0, -348);
				}
			}

			//조건 1.4.3 - 전면 각도가 3일 땐
			else if (currentFrontAngle_int == 3) {

				//조건 1.4.3.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 3 at body height 2: 575 − 2 × 30 = 515, rising by 40 to 555 and
						// 595.
						screensize_rect.sizeDelta = new Vector2(300, 515);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 515);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 515);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 320);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 320);

					// At angle 3 for body height 2, the home button mirrors the camera exactly:
					// 320 and -320, stepping 10 further out per screen height.
					homebutton_rect.localPosition = new Vector2(0, -320);
				}

				//조건 1.4.3.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 555);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 555);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 555);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 330);
					speakerFront_rect.localPosition = new Vector2(0.5f, 330);
					homebutton_rect.localPosition = new Vector2(0, -330);
				}

				//조건 1.4.3.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 595);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 595);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 595);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 340);
					speakerFront_rect.localPosition = new Vector2(0.5f, 340);
					homebutton_rect.localPosition = new Vector2(0, -340);
				}
			}

			//조건 1.4.4 - 목업의 맨뒤 카메라 위치 조정
			if (cameraBackMovement_script.cameraBackTouched_bool == false) {
				if (cameraType_int == 1) {
					// Body height 2 lifts the back camera 17 units above its body height 1 y for
					// both types (296 to 313, 266 to 283). The x still comes from the body width
					// alone: -93.5 for type 1 here.
					cameraBack_rect.localPosition = new Vector2(-68 - 25.5f, 313);
				} else {
					// Type 2 at body width 1, body height 2: x -116, y 283, so type 2 stays 30
					// below type 1 at this height too.
					cameraBack_rect.localPosition = new Vector2(-68 - 48.0f, 283);
				}
			}
		}

		//조건 1.5 - currentWidth_int가 2, currentHeight_int가 2일 경우
		else if (currentWidth_int == 2 && currentHeight_int == 2) {

			// Body width 2, body height 2: screen widths of 320, 360 and 400 combined with the
			// body height 2 heights (575 to 655 at angle 1, 545 to 625 at angle 2, 515 to 595 at
			// angle 3).
			if (currentFrontAngle_int == 1) {

				//조건 1.5.1.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 575);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 575);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 575);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 335);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 335);

					homebutton_rect.localPosition = new Vector2(0, -335);
				}

				//조건 1.5.1.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 2 at angle 1: 615 tall, with positions at ±345.
						screensize_rect.sizeDelta = new Vector2(320, 615);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 615);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 615);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 345);
					speakerFront_rect.localPosition = new Vector2(0.5f, 345);
					homebutton_rect.localPosition = new Vector2(0, -345);
				}

				//조건 1.5.1.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 655);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 655);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 655);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 355);
					speakerFront_rect.localPosition = new Vector2(0.5f, 355);
					homebutton_rect.localPosition = new Vector2(0, -355);
				}
			}

			//조건 1.5.2 - 전면 각도가 2일 땐
			else if (currentFrontAngle_int == 2) {

				//조건 1.5.2.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 2 for body width 2, body height 2: 545, 585 and 625 tall.
						screensize_rect.sizeDelta = new Vector2(320, 545);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 545);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 545);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 327);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 327);

					homebutton_rect.localPosition = new Vector2(0, -328);
				}

				//조건 1.5.2.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 585);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 585);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 585);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 337);
					speakerFront_rect.localPosition = new Vector2(0.5f, 337);
					homebutton_rect.localPosition = new Vector2(0, -338);
				}

				//조건 1.5.2.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 625);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 625);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 625);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 347);
					speakerFront_rect.localPosition = new Vector2(0.5f, 347);
					homebutton_rect.localPosition = new Vector2(0, -348);
				}
			}

			//조건 1.5.3 - 전면 각도가 3일 땐
			else if (currentFrontAngle_int == 3) {

				//조건 1.5.3.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 3 for body width 2, body height 2: 515 tall at screen height 1,
						// the shortest screen this body shape can get.
						screensize_rect.sizeDelta = new Vector2(320, 515);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 515);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 515);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 320);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 320);

					homebutton_rect.localPosition = new Vector2(0, -320);
				}

				//조건 1.5.3.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 555);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 555);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 555);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 330);
					speakerFront_rect.localPosition = new Vector2(0.5f, 330);
					homebutton_rect.localPosition = new Vector2(0, -330);
				}

				//조건 1.5.3.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 595);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 595);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 595);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 340);
					speakerFront_rect.localPosition = new Vector2(0.5f, 340);
					homebutton_rect.localPosition = new Vector2(0, -340);
				}
			}

			//조건 1.5.4 - 목업의 맨뒤 카메라 위치 조정
			if (cameraBackMovement_script.cameraBackTouched_bool == false) {
				if (cameraType_int == 1) {
					// Same x offset as body width 2 at body height 1 (-103.5 for type 1), but at
					// the body height 2 y of 313.
					cameraBack_rect.localPosition = new Vector2(-68 - 35.5f, 313);
				} else {
					// Type 2 here: (-126, 283).
					cameraBack_rect.localPosition = new Vector2(-68 - 58.0f, 283);
				}
			}
		}

		//조건 1.6 - currentWidth_int가 3, currentHeight_int가 2일 경우
		else if (currentWidth_int == 3 && currentHeight_int == 2) {

			// Body width 3, body height 2: screens 340, 380 or 420 wide. The heights are the body
			// height 2 values, and the positions follow the body height 2 steps of 10 per screen
			// height.
			if (currentFrontAngle_int == 1) {

				//조건 1.6.1.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 575);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 575);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 575);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 335);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 335);

					homebutton_rect.localPosition = new Vector2(0, -335);
				}

				//조건 1.6.1.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 2 at angle 1: 340 + 0 × 40 wide by 575 + 40 = 615 tall.
						screensize_rect.sizeDelta = new Vector2(340, 615);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 615);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 615);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 345);
					speakerFront_rect.localPosition = new Vector2(0.5f, 345);
					homebutton_rect.localPosition = new Vector2(0, -345);
				}

				//조건 1.6.1.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 655);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 655);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 655);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 355);
					speakerFront_rect.localPosition = new Vector2(0.5f, 355);
					homebutton_rect.localPosition = new Vector2(0, -355);
				}
			}

			//조건 1.6.2 - 전면 각도가 2일 땐
			else if (currentFrontAngle_int == 2) {

				//조건 1.6.2.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 2 for body width 3, body height 2: 575 − 30 = 545 tall.
						screensize_rect.sizeDelta = new Vector2(340, 545);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 545);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 545);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 327);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 327);

					homebutton_rect.localPosition = new Vector2(0, -328);
				}

				//조건 1.6.2.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 585);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 585);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 585);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 337);
					speakerFront_rect.localPosition = new Vector2(0.5f, 337);
					homebutton_rect.localPosition = new Vector2(0, -338);
				}

				//조건 1.6.2.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 625);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 625);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 625);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 347);
					speakerFront_rect.localPosition = new Vector2(0.5f, 347);
					homebutton_rect.localPosition = new Vector2(0, -348);
				}
			}

			//조건 1.6.3 - 전면 각도가 3일 땐
			else if (currentFrontAngle_int == 3) {

				//조건 1.6.3.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 3 for body width 3, body height 2: 575 − 60 = 515 tall, 340 to 420
						// wide.
						screensize_rect.sizeDelta = new Vector2(340, 515);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 515);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 515);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 320);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 320);

					homebutton_rect.localPosition = new Vector2(0, -320);
				}

				//조건 1.6.3.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 555);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 555);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 555);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 330);
					speakerFront_rect.localPosition = new Vector2(0.5f, 330);
					homebutton_rect.localPosition = new Vector2(0, -330);
				}

				//조건 1.6.3.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 595);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 595);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 595);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 340);
					speakerFront_rect.localPosition = new Vector2(0.5f, 340);
					homebutton_rect.localPosition = new Vector2(0, -340);
				}
			}

			//조건 1.6.4 - 목업의 맨뒤 카메라 위치 조정
			if (cameraBackMovement_script.cameraBackTouched_bool == false) {
				if (cameraType_int == 1) {
					// Body width 3 offset with the body height 2 y value: type 1 lands at (-113.5,
					// 313).
					cameraBack_rect.localPosition = new Vector2(-68 - 45.5f, 313);
				} else {
					// Type 2 here: (-136, 283).
					cameraBack_rect.localPosition = new Vector2(-68 - 68.0f, 283);
				}
			}
		}

		//조건 1.7 - currentWidth_int가 1, currentHeight_int가 3일 경우
		else if (currentWidth_int == 1 && currentHeight_int == 3) {

			// Body height 3 rows use half-unit positions. Each camera and speaker y is written as
			// an integer plus 0.5f, and the home button y uses a literal of the same size, so at
			// angle 1 the three parts sit at 351.5, 351.5 and -351.5. Screen heights at angle 1
			// are 607, 650 and 690.
			if (currentFrontAngle_int == 1) {

				//조건 1.7.1.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Body height 3, angle 1, screen height 1: 300 wide by 607 tall.
						screensize_rect.sizeDelta = new Vector2(300, 607);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 607);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 607);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 351 + 0.5f);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 351 + 0.5f);

					// Exact mirror of the camera y, 351 + 0.5 = 351.5, written directly as a float
					// literal.
					homebutton_rect.localPosition = new Vector2(0, -351.5f);
				}

				//조건 1.7.1.2 - 세로높이가 2(보통)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 2 at body height 3, angle 1: 650 tall, with widths of 300,
						// 340 and 380.
						screensize_rect.sizeDelta = new Vector2(300, 650);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 650);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 650);
					}
					// Adding 0.5f to an int literal promotes the sum to float, so the stored y is
					// 361.5. The home button uses -361.5f, which keeps it the mirror of that
					// value.
					cameraFront_rect.localPosition = new Vector2(-68, 361 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 361 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -361.5f);
				}

				//조건 1.7.1.3 - 세로높이가 큼(3)일 떈
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 690);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 690);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 690);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 371 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 371 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -371.5f);
				}
			}

			//조건 1.7.2 - 전면 각도가 2일 땐
			else if (currentFrontAngle_int == 2) {

				//조건 1.7.2.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 2 heights for body height 3 are 580, 620 and 660, which are 40
						// apart like the other columns.
						screensize_rect.sizeDelta = new Vector2(300, 580);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 580);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 580);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 343 + 0.5f);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 343 + 0.5f);

					// The home button is one unit beyond the camera's mirror here (-344.5 against
					// 343.5), the same one-unit gap seen in the other angle 2 rows.
					homebutton_rect.localPosition = new Vector2(0, -344.5f);
				}

				//조건 1.7.2.2 - 세로높이가 2(보통)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 620);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 620);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 620);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 353 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 353 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -354.5f);
				}

				//조건 1.7.2.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 660);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 660);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 660);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 363 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 363 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -364.5f);
				}
			}

			//조건 1.7.3 - 전면 각도가 3일 땐
			else if (currentFrontAngle_int == 3) {

				//조건 1.7.3.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 3 for body height 3: 550, 590 and 630, each 30 below angle 2.
						screensize_rect.sizeDelta = new Vector2(300, 550);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 550);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 550);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 336 + 0.5f);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 336 + 0.5f);

					// At angle 3 the home button mirrors the camera exactly again: 336.5 and
					// -336.5.
					homebutton_rect.localPosition = new Vector2(0, -336.5f);
				}

				//조건 1.7.3.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 590);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 590);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 590);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 346 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 346 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -346.5f);
				}

				//조건 1.7.3.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(300, 630);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(340, 630);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(380, 630);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 356 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 356 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -356.5f);
				}
			}

			//조건 1.7.4 - 목업의 맨뒤 카메라 위치 조정
			if (cameraBackMovement_script.cameraBackTouched_bool == false) {
				if (cameraType_int == 1) {
					// For body height 3 the back camera y is 329.5 for type 1 and 299.5 for type
					// 2, so type 2 stays 30 below type 1. Trace for type 1: x = -68 − 25.5 =
					// -93.5.
					cameraBack_rect.localPosition = new Vector2(-68 - 25.5f, 329.5f);
				} else {
					cameraBack_rect.localPosition = new Vector2(-68 - 48.0f, 299.5f);
				}
			}
		}

		//조건 1.8 - currentWidth_int가 2, currentHeight_int가 3일 경우
		else if (currentWidth_int == 2 && currentHeight_int == 3) {

			// Body width 2, body height 3: widths of 320, 360 and 400 combined with the body
			// height 3 heights (607 to 690 at angle 1, 580 to 660 at angle 2, 550 to 630 at angle
			// 3).
			if (currentFrontAngle_int == 1) {

				//조건 1.8.1.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// 320 wide, the body width 2 base, and 607 tall, as for body width 1 at
						// this body height.
						screensize_rect.sizeDelta = new Vector2(320, 607);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 607);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 607);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 351 + 0.5f);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 351 + 0.5f);

					homebutton_rect.localPosition = new Vector2(0, -351.5f);
				}

				//조건 1.8.1.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 2 at angle 1: 650 tall, with parts at ±361.5.
						screensize_rect.sizeDelta = new Vector2(320, 650);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 650);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 650);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 361 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 361 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -361.5f);
				}

				//조건 1.8.1.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 690);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 690);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 690);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 371 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 371 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -371.5f);
				}
			}

			//조건 1.8.2 - 전면 각도가 2일 땐
			else if (currentFrontAngle_int == 2) {

				//조건 1.8.2.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 2 for body width 2, body height 3: 580, 620 or 660 tall.
						screensize_rect.sizeDelta = new Vector2(320, 580);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 580);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 580);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 343 + 0.5f);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 343 + 0.5f);

					homebutton_rect.localPosition = new Vector2(0, -344.5f);
				}

				//조건 1.8.2.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 620);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 620);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 620);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 353 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 353 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -354.5f);
				}

				//조건 1.8.2.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 660);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 660);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 660);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 363 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 363 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -364.5f);
				}
			}

			//조건 1.8.3 - 전면 각도가 3일 땐
			else if (currentFrontAngle_int == 3) {

				//조건 1.8.3.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 3 for body width 2, body height 3: 550, 590 or 630 tall, again
						// each 30 below angle 2.
						screensize_rect.sizeDelta = new Vector2(320, 550);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 550);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 550);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 336 + 0.5f);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 336 + 0.5f);

					homebutton_rect.localPosition = new Vector2(0, -336.5f);
				}

				//조건 1.8.3.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 590);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 590);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 590);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 346 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 346 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -346.5f);
				}

				//조건 1.8.3.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(320, 630);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(360, 630);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(400, 630);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 356 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 356 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -356.5f);
				}
			}

			//조건 1.8.4 - 목업의 맨뒤 카메라 위치 조정
			if (cameraBackMovement_script.cameraBackTouched_bool == false) {
				if (cameraType_int == 1) {
					// Body width 2 offset at the body height 3 y: -68 − 35.5 = -103.5 at 329.5 for
					// type 1.
					cameraBack_rect.localPosition = new Vector2(-68 - 35.5f, 329.5f);
				} else {
					// Type 2 here: -68 − 58 = -126 at 299.5.
					cameraBack_rect.localPosition = new Vector2(-68 - 58.0f, 299.5f);
				}
			}
		}

		//조건 1.9 - currentWidth_int가 3, currentHeight_int가 3일 경우
		else if (currentWidth_int == 3 && currentHeight_int == 3) {

			// Body width 3, body height 3 is the largest body. Screens range from 340 × 550 (both
			// screen selectors 1, angle 3) up to 420 × 690 (both screen selectors 3, angle 1).
			if (currentFrontAngle_int == 1) {

				//조건 1.9.1.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Trace: 340 + 0 × 40 = 340 wide and 607 tall.
						screensize_rect.sizeDelta = new Vector2(340, 607);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 607);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 607);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 351 + 0.5f);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 351 + 0.5f);

					homebutton_rect.localPosition = new Vector2(0, -351.5f);
				}

				//조건 1.9.1.2 - 세로높이가 2(보통)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						// Screen height 2 at angle 1: 650 tall, 340 to 420 wide.
						screensize_rect.sizeDelta = new Vector2(340, 650);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 650);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 650);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 361 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 361 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -361.5f);
				}

				//조건 1.9.1.3 - 세로높이가 큼(3)일 떈
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 690);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 690);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 690);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 371 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 371 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -371.5f);
				}
			}

			//조건 1.9.2 - 전면 각도가 2일 땐
			else if (currentFrontAngle_int == 2) {

				//조건 1.9.2.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 2 for the largest body: 580 tall at screen height 1.
						screensize_rect.sizeDelta = new Vector2(340, 580);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 580);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 580);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 343 + 0.5f);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 343 + 0.5f);

					homebutton_rect.localPosition = new Vector2(0, -344.5f);
				}

				//조건 1.9.2.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 620);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 620);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 620);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 353 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 353 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -354.5f);
				}

				//조건 1.9.2.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 660);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 660);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 660);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 363 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 363 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -364.5f);
				}
			}

			//조건 1.9.3 - 전면 각도가 3일 땐
			else if (currentFrontAngle_int == 3) {

				//조건 1.9.3.1 - 세로높이가 1(작음)일 때,
				if (currentScreensizeHeight_int == 1) {

					//가로폭이 1일 때 기준으로 액정 화면 크기를 세팅한다
					if (currentScreensizeWidth_int == 1) {
						// Angle 3 for the largest body: 550, the shortest height this body shape
						// uses.
						screensize_rect.sizeDelta = new Vector2(340, 550);
					}

					//가로폭이 2일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 550);
					}

					//가로폭이 3일 때 기준으로 액정 화면 크기를 세팅한다
					else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 550);
					}

					//카메라 전면 위치를 세로 기준으로 조정
					cameraFront_rect.localPosition = new Vector2(-68, 336 + 0.5f);

					//스피커 전면 위치도 세로 기준으로 조정
					speakerFront_rect.localPosition = new Vector2(0.5f, 336 + 0.5f);

					homebutton_rect.localPosition = new Vector2(0, -336.5f);
				}

				//조건 1.9.3.2 - 세로높이가 보통(2)일 때,
				else if (currentScreensizeHeight_int == 2) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 590);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 590);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 590);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 346 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 346 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -346.5f);
				}

				//조건 1.9.3.3 - 세로높이가 큼(3)일 때,
				else if (currentScreensizeHeight_int == 3) {

					if (currentScreensizeWidth_int == 1) {
						screensize_rect.sizeDelta = new Vector2(340, 630);
					} else if (currentScreensizeWidth_int == 2) {
						screensize_rect.sizeDelta = new Vector2(380, 630);
					} else if (currentScreensizeWidth_int == 3) {
						screensize_rect.sizeDelta = new Vector2(420, 630);
					}
					cameraFront_rect.localPosition = new Vector2(-68, 356 + 0.5f);
					speakerFront_rect.localPosition = new Vector2(0.5f, 356 + 0.5f);
					homebutton_rect.localPosition = new Vector2(0, -356.5f);
				}
			}

			//조건 1.9.4 - 목업의 맨뒤 카메라 위치 조정
			if (cameraBackMovement_script.cameraBackTouched_bool == false) {
				if (cameraType_int == 1) {
					// Largest offset and highest y together: type 1 lands at (-68 − 45.5, 329.5) =
					// (-113.5, 329.5).
					cameraBack_rect.localPosition = new Vector2(-68 - 45.5f, 329.5f);
				} else {
					// Type 2 for the largest body: (-136, 299.5), the furthest-left back camera
					// position in the method.
					cameraBack_rect.localPosition = new Vector2(-68 - 68.0f, 299.5f);
				}
			}
		}

		//목업의 측면 각도가 3일 때, 측면-두께-세로높이에 따른 해당 스프라이트로 변경
		if (currentSideAngle_int == 3) {
			// The side sprite changes only when the side angle is 3; at other side angles this
			// method leaves the side image untouched. Thickness picks one of three sprite arrays,
			// and the body height picks the index: height 1 maps to element 0, 2 to 1 and 3 to 2.
			// Each array must therefore hold at least three sprites.
			if (currentThickness_int == 1) {
				switch (currentHeight_int) {
				case 1:
					// Every lookup calls GetComponent<Image>() on phoneBodySide_gm, so that object
					// needs an Image component. With a body height outside 1 to 3, no case matches
					// and the previous sprite stays.
					phoneBodySide_gm.GetComponent<Image>().sprite = phoneSideAngle3Thick1HeightImg_ar[0];
					break;
				case 2:
					phoneBodySide_gm.GetComponent<Image>().sprite = phoneSideAngle3Thick1HeightImg_ar[1];
					break;
				case 3:
					phoneBodySide_gm.GetComponent<Image>().sprite = phoneSideAngle3Thick1HeightImg_ar[2];
					break;
				}
				// SetNativeSize resizes the Image's RectTransform to the pixel size of the sprite
				// now assigned. The side body's size therefore comes from the sprite art, not from
				// any number in this method. This line also runs when no case matched, in which
				// case it resizes to the unchanged sprite.
				phoneBodySide_gm.GetComponent<Image>().SetNativeSize();
			} else if (currentThickness_int == 2) {
				switch (currentHeight_int) {
				case 1:
					// Thickness 2 has its own array and uses the same height-to-index mapping as
					// thickness 1.
					phoneBodySide_gm.GetComponent<Image>().sprite = phoneSideAngle3Thick2HeightImg_ar[0];
					break;
				case 2:
					phoneBodySide_gm.GetComponent<Image>().sprite = phoneSideAngle3Thick2HeightImg_ar[1];
					break;
				case 3:
					phoneBodySide_gm.GetComponent<Image>().sprite = phoneSideAngle3Thick2HeightImg_ar[2];
					break;
				}
				// Runs after the sprite swap so the side body is resized to match the thickness 2
				// sprite just chosen.
				phoneBodySide_gm.GetComponent<Image>().SetNativeSize();
			} else if (currentThickness_int == 3) {
				switch (currentHeight_int) {
				case 1:
					// Thickness 3 uses its own array with the same height-to-index mapping. A
					// thickness outside 1 to 3 matches none of the three branches, so neither the
					// sprite nor the size changes.
					phoneBodySide_gm.GetComponent<Image>().sprite = phoneSideAngle3Thick3HeightImg_ar[0];
					break;
				case 2:
					phoneBodySide_gm.GetComponent<Image>().sprite = phoneSideAngle3Thick3HeightImg_ar[1];
					break;
				case 3:
					phoneBodySide_gm.GetComponent<Image>().sprite = phoneSideAngle3Thick3HeightImg_ar[2];
					break;
				}
				// Same resize for the thickness 3 sprite.
				phoneBodySide_gm.GetComponent<Image>().SetNativeSize();
			}
		}


		//화면에 텍스트로 표시하기
		currentWidth_text.text = currentWidth_int.ToString ();
		// Labels are refreshed after all layout, so they show the selector values this call just
		// used. Each integer is converted with ToString, so a value outside 1 to 3 still appears
		// as a number.
		currentThickness_text.text = currentThickness_int.ToString();
		currentHeight_text.text = currentHeight_int.ToString();
		// The front angle label shows the value that chose the screen height offsets above: 0, -30
		// or -60 relative to angle 1.
		currentFrontAngle_text.text = currentFrontAngle_int.ToString();
		// The side angle is shown whatever its value, although only side angle 3 changed a sprite
		// above.
		currentSideAngle_text.text = currentSideAngle_int.ToString();
		// The screen width and height labels show the selectors that set the 40-unit steps in
		// width and height.
		currentScreensizeWidth_text.text = currentScreensizeWidth_int.ToString();
		currentScreensizeHeight_text.text = currentScreensizeHeight_int.ToString();
		// The front and back camera selectors are only displayed here. The back camera layout
		// above is chosen by cameraType_int, not by these values.
		currentCameraFront_text.text = currentCameraFront_int.ToString();
		currentCameraBack_text.text = currentCameraBack_int.ToString();
		// The pixel labels work differently from the others: the selector is an index into
		// cameraFrontPixel_ar, so it counts from 0 and must be less than the array's length.
		// Otherwise C# throws IndexOutOfRangeException and the labels after this line are not
		// updated.
		currentCameraFrontPixel_text.text = cameraFrontPixel_ar [currentCameraFrontPixel_int];
		// The back camera pixel text uses the same indexing. Because the two pixel lines come
		// before the speaker and home button labels, a bad index in either one leaves those two
		// labels showing old values.
		currentCameraBackPixel_text.text = cameraBackPixel_ar [currentCameraBackPixel_int];
		currentSpeakerFront_text.text = currentSpeakerFront_int.ToString ();
		// The home button label is the last write of the method; nothing here depends on it.
		currentHomebutton_text.text = currentHomebutton_int.ToString();
	}
}
